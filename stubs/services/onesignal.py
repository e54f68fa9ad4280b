#!/usr/bin/env python3
# Stand-in for the OneSignal push service (appsettings UrlOneSignal; the API's UniversalController.SendNotification):
# POST api/v1/notifications with "Basic <REST key>" and {app_id, headings, contents, include_player_ids or
# included_segments}: kept in --dir/notificacoes.jsonl and answered with an id derived from it and the number of
# recipients named; 400 {"errors"} without app_id, contents or recipients.
import hashlib, json, os, uuid
from servico_json import ServicoJson, servidor

class OneSignal(ServicoJson):
    def do_POST(self):
        if not self.path.rstrip("/").endswith("api/v1/notifications"):
            return self.responder(404, {"errors": ["not found"]})
        if not (self.headers.get("Authorization") or "").startswith("Basic "):
            return self.responder(403, {"errors": ["Authorization Basic <REST API key> required"]})
        corpo = json.loads(self.rfile.read(int(self.headers.get("Content-Length", 0))) or b"{}")
        destinos = corpo.get("include_player_ids") or corpo.get("included_segments") or []
        if not corpo.get("app_id") or not (corpo.get("contents") or {}).get("en") or not destinos:
            return self.responder(400, {"errors": ["app_id, contents and recipients are required"]})
        resposta = {"id": str(uuid.UUID(hashlib.md5(json.dumps(corpo, sort_keys=True).encode()).hexdigest())), "recipients": len(destinos)}
        with self.server.trava, open(os.path.join(self.server.pasta, "notificacoes.jsonl"), "a", encoding="utf-8") as f:
            f.write(json.dumps(dict(corpo, id=resposta["id"]), ensure_ascii=False) + "\n")
        self.responder(200, resposta)

if __name__ == "__main__":
    s = servidor(OneSignal, 8101, "onesignal")
    s.serve_forever()
