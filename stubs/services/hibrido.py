#!/usr/bin/env python3
# Stand-in for the Rennerio Hibrido server (ADM_Parametro HostPortariaHibrida) that ServiceSincroniaHibrida pushes to:
# POST api/v3/acesso/cliente, acionador/list, unidade/list, pessoa/list, veiculo/list with the "token" and
# "codigoCliente" headers. Each body is kept in --dir as <route>.json (route with '/' as '_') and answered with
# what was received (the client code, how many items).
import argparse, json, os
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer

ROTAS = ("cliente", "acionador/list", "unidade/list", "pessoa/list", "veiculo/list")
PREFIXO = "/api/v3/acesso/"

class Hibrido(BaseHTTPRequestHandler):
    def responder(self, status, corpo):
        dados = json.dumps(corpo).encode("utf-8")
        self.send_response(status)
        self.send_header("Content-Type", "application/json")
        self.send_header("Content-Length", str(len(dados)))
        self.end_headers()
        self.wfile.write(dados)

    def do_POST(self):
        rota = self.path[len(PREFIXO):] if self.path.startswith(PREFIXO) else None
        if rota not in ROTAS:
            return self.responder(404, {"erro": "rota desconhecida"})
        if not self.headers.get("token") or not self.headers.get("codigoCliente"):
            return self.responder(401, {"erro": "token e codigoCliente exigidos"})
        corpo = json.loads(self.rfile.read(int(self.headers.get("Content-Length", 0))) or b"null")
        with open(os.path.join(self.server.pasta, rota.replace("/", "_") + ".json"), "w", encoding="utf-8") as f:
            json.dump({"codigoCliente": self.headers["codigoCliente"], "corpo": corpo}, f)
        self.responder(200, {"codigoCliente": self.headers["codigoCliente"],
                             "recebidos": len(corpo) if isinstance(corpo, list) else 1})

    def log_message(self, *args):
        pass

if __name__ == "__main__":
    a = argparse.ArgumentParser()
    a.add_argument("--port", type=int, default=8090)
    a.add_argument("--dir", default="hibrido")
    o = a.parse_args()
    os.makedirs(o.dir, exist_ok=True)
    s = ThreadingHTTPServer(("127.0.0.1", o.port), Hibrido)
    s.pasta = o.dir
    s.serve_forever()
