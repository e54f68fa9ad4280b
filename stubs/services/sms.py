#!/usr/bin/env python3
# Stand-in for the two SMS gateways of the notifications:
# - Take (ADM_Parametro TakeSMSHost/TakeSMSAutorization; F12's SMS Take check, package and notice SMS): POST of a
#   message {id, to, type, content} with an Authorization header; kept and answered 202 with its id.
# - SendPulse (F12's SMS SendPulse check, Util.EnviaSMSSendPulse): POST .../oauth/access_token (appSettings
#   UrlTokenSendPulse) with client_credentials hands out a token derived from the client id/secret; POST to the
#   automation URL (ADM_Parametro SendPulseURLAutomacao) of {email, phone, mensagem} with "Bearer <that token>" is
#   kept and answered {"result": true, "id": ...}.
# Every message is kept in --dir/mensagens.jsonl.
import hashlib, json, os
from servico_json import ServicoJson, servidor

class Sms(ServicoJson):
    def guardar(self, servico, corpo):
        corpo = dict(corpo, servico=servico, id=corpo.get("id") or hashlib.sha1(json.dumps(corpo).encode()).hexdigest()[:16])
        with self.server.trava, open(os.path.join(self.server.pasta, "mensagens.jsonl"), "a", encoding="utf-8") as f:
            f.write(json.dumps(corpo, ensure_ascii=False) + "\n")
        return corpo["id"]

    def do_POST(self):
        corpo = json.loads(self.rfile.read(int(self.headers.get("Content-Length", 0))) or b"{}")
        autorizacao = self.headers.get("Authorization") or ""
        if self.path.rstrip("/").endswith("oauth/access_token"):
            if corpo.get("grant_type") != "client_credentials" or not corpo.get("client_id") or not corpo.get("client_secret"):
                return self.responder(401, {"error": "invalid_client"})
            token = hashlib.sha256((corpo["client_id"] + ":" + corpo["client_secret"]).encode()).hexdigest()
            self.server.tokens.add(token)
            return self.responder(200, {"access_token": token, "token_type": "Bearer", "expires_in": 3600})
        if "phone" in corpo:
            if autorizacao.replace("Bearer ", "") not in self.server.tokens:
                return self.responder(401, {"error": "invalid_token"})
            return self.responder(200, {"result": True, "id": self.guardar("sendpulse", corpo)})
        if not autorizacao or not corpo.get("to"):
            return self.responder(400, {"error": "Authorization and to are required"})
        self.responder(202, {"id": self.guardar("take", corpo)})

if __name__ == "__main__":
    s = servidor(Sms, 8097, "sms")
    s.tokens = set()
    s.serve_forever()
