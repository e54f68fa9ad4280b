#!/usr/bin/env python3
# Stand-in for the two SMS gateways of the notifications:
# - Take (ADM_Parametro TakeSMSHost/TakeSMSAutorization; F12's SMS Take check, package and notice SMS): POST of a
#   message {id, to, type, content} with an Authorization header; kept and answered 202 with its id.
# - SendPulse (F12's SMS SendPulse check, Util.EnviaSMSSendPulse): POST .../oauth/access_token (appSettings
#   UrlTokenSendPulse) with client_credentials hands out a token derived from the client id/secret; POST to the
#   automation URL (ADM_Parametro SendPulseURLAutomacao) of {email, phone, mensagem} with "Bearer <that token>" is
#   kept and answered {"result": true, "id": ...}.
# Every message is kept in --dir/mensagens.jsonl.
import argparse, hashlib, json, os, threading
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer

class Sms(BaseHTTPRequestHandler):
    def responder(self, status, corpo):
        dados = json.dumps(corpo).encode("utf-8")
        self.send_response(status)
        self.send_header("Content-Type", "application/json")
        self.send_header("Content-Length", str(len(dados)))
        self.end_headers()
        self.wfile.write(dados)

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

    def log_message(self, *args):
        pass

if __name__ == "__main__":
    a = argparse.ArgumentParser()
    a.add_argument("--port", type=int, default=8097)
    a.add_argument("--dir", default="sms")
    o = a.parse_args()
    os.makedirs(o.dir, exist_ok=True)
    s = ThreadingHTTPServer(("127.0.0.1", o.port), Sms)
    s.pasta, s.tokens, s.trava = o.dir, set(), threading.Lock()
    s.serve_forever()
