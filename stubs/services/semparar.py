#!/usr/bin/env python3
# Stand-in for the Sem Parar condominium cloud API (appSettings UrlSemParar; frmDispositivo "SEM PARAR" through
# DispositivoNegocios), with the "x-api-key" header:
# - POST condominio/v3/salvarCliente {contrato: {tag, cliente: {cpf, nome, ..., veiculo: {placa, ...}}, parceria}}
#   binds the tag to the plate (kept in --dir/clientes.jsonl, read back on start) and answers the contract number;
# - POST condominio/v3/consultarIdentificador {"placa"} answers the tag bound to that plate in listaDispositivo, no
#   list for a plate without one, and 400 for a text that is no Brazilian plate.
import argparse, hashlib, json, os, re, threading
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer

PLACA = re.compile(r"^[A-Z]{3}[0-9][A-Z0-9][0-9]{2}$")

class SemParar(BaseHTTPRequestHandler):
    def responder(self, status, mensagem, **extra):
        dados = json.dumps(dict(status={"codigoRetorno": status, "status": 0 if status == 200 else 1, "message": mensagem}, **extra)).encode("utf-8")
        self.send_response(status)
        self.send_header("Content-Type", "application/json")
        self.send_header("Content-Length", str(len(dados)))
        self.end_headers()
        self.wfile.write(dados)

    def do_POST(self):
        corpo = json.loads(self.rfile.read(int(self.headers.get("Content-Length", 0))) or b"{}")
        if not self.headers.get("x-api-key"):
            return self.responder(403, "Forbidden")
        if self.path.rstrip("/").endswith("consultarIdentificador"):
            placa = str(corpo.get("placa", "")).upper()
            if not PLACA.match(placa):
                return self.responder(400, "Placa inválida")
            tag = self.server.tags.get(placa)
            if not tag:
                return self.responder(200, "Nenhum identificador para a placa", listaDispositivo=None)
            return self.responder(200, "Sucesso", listaDispositivo=[{"numeroIdentificador": tag, "codigoBarraIdentificador": tag.zfill(16),
                "tipoIdentificador": "TAG", "numeroIdentificadorTid": hashlib.sha1(tag.encode()).hexdigest()[:24].upper(), "veiculo": {"placa": placa}}])
        if self.path.rstrip("/").endswith("salvarCliente"):
            contrato = corpo.get("contrato") or {}
            cliente = contrato.get("cliente") or {}
            placa = str((cliente.get("veiculo") or {}).get("placa", "")).replace("-", "").upper()
            if not contrato.get("tag") or not cliente.get("cpf") or not PLACA.match(placa):
                return self.responder(400, "tag, cpf e placa são obrigatórios")
            with self.server.trava, open(os.path.join(self.server.pasta, "clientes.jsonl"), "a", encoding="utf-8") as f:
                self.server.tags[placa] = contrato["tag"]
                f.write(json.dumps(corpo, ensure_ascii=False) + "\n")
            return self.responder(200, "Cliente salvo", numeroContrato=hashlib.sha1((contrato["tag"] + placa).encode()).hexdigest()[:10])
        self.responder(404, "Not found")

    def log_message(self, *args):
        pass

if __name__ == "__main__":
    a = argparse.ArgumentParser()
    a.add_argument("--port", type=int, default=8100)
    a.add_argument("--dir", default="semparar")
    o = a.parse_args()
    os.makedirs(o.dir, exist_ok=True)
    s = ThreadingHTTPServer(("127.0.0.1", o.port), SemParar)
    s.pasta, s.trava, s.tags = o.dir, threading.Lock(), {}
    if os.path.exists(os.path.join(o.dir, "clientes.jsonl")):
        for linha in open(os.path.join(o.dir, "clientes.jsonl"), encoding="utf-8"):
            c = json.loads(linha)["contrato"]
            s.tags[c["cliente"]["veiculo"]["placa"].replace("-", "").upper()] = c["tag"]
    s.serve_forever()
