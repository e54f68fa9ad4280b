#!/usr/bin/env python3
# Stand-in for the OneSignal push service (appsettings UrlOneSignal; the API's UniversalController.SendNotification):
# POST api/v1/notifications with "Basic <REST key>" and {app_id, headings, contents, include_player_ids or
# included_segments}: kept in --dir/notificacoes.jsonl and answered with an id derived from it and the number of
# recipients named; 400 {"errors"} without app_id, contents or recipients.
import argparse, hashlib, json, os, threading, uuid
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer

class OneSignal(BaseHTTPRequestHandler):
    def responder(self, status, corpo):
        dados = json.dumps(corpo).encode("utf-8")
        self.send_response(status)
        self.send_header("Content-Type", "application/json")
        self.send_header("Content-Length", str(len(dados)))
        self.end_headers()
        self.wfile.write(dados)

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

    def log_message(self, *args):
        pass

if __name__ == "__main__":
    a = argparse.ArgumentParser()
    a.add_argument("--port", type=int, default=8101)
    a.add_argument("--dir", default="onesignal")
    o = a.parse_args()
    os.makedirs(o.dir, exist_ok=True)
    s = ThreadingHTTPServer(("127.0.0.1", o.port), OneSignal)
    s.pasta, s.trava = o.dir, threading.Lock()
    s.serve_forever()
