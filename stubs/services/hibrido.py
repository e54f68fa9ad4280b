#!/usr/bin/env python3
# Stand-in for the Rennerio Hibrido server (ADM_Parametro HostPortariaHibrida) that ServiceSincroniaHibrida pushes to:
# POST api/v3/acesso/cliente, acionador/list, unidade/list, pessoa/list, veiculo/list with the "token" and
# "codigoCliente" headers. Each body is kept in --dir as <route>.json (route with '/' as '_') and answered with
# what was received (the client code, how many items).
import json, os
from servico_json import ServicoJson, servidor

ROTAS = ("cliente", "acionador/list", "unidade/list", "pessoa/list", "veiculo/list")
PREFIXO = "/api/v3/acesso/"

class Hibrido(ServicoJson):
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

if __name__ == "__main__":
    s = servidor(Hibrido, 8090, "hibrido")
    s.serve_forever()
