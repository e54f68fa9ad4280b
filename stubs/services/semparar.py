#!/usr/bin/env python3
# Stand-in for the Sem Parar condominium cloud API (appSettings UrlSemParar; frmDispositivo "SEM PARAR" through
# DispositivoNegocios), with the "x-api-key" header:
# - POST condominio/v3/salvarCliente {contrato: {tag, cliente: {cpf, nome, ..., veiculo: {placa, ...}}, parceria}}
#   binds the tag to the plate (kept in --dir/clientes.jsonl, read back on start) and answers the contract number;
# - POST condominio/v3/consultarIdentificador {"placa"} answers the tag bound to that plate in listaDispositivo, no
#   list for a plate without one, and 400 for a text that is no Brazilian plate.
import hashlib, json, os, re
from servico_json import ServicoJson, servidor

PLACA = re.compile(r"^[A-Z]{3}[0-9][A-Z0-9][0-9]{2}$")

class SemParar(ServicoJson):
    def responder(self, status, mensagem, **extra):
        ServicoJson.responder(self, status, dict(status={"codigoRetorno": status, "status": 0 if status == 200 else 1, "message": mensagem}, **extra))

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

if __name__ == "__main__":
    s = servidor(SemParar, 8100, "semparar")
    s.tags = {}
    if os.path.exists(os.path.join(s.pasta, "clientes.jsonl")):
        for linha in open(os.path.join(s.pasta, "clientes.jsonl"), encoding="utf-8"):
            c = json.loads(linha)["contrato"]
            s.tags[c["cliente"]["veiculo"]["placa"].replace("-", "").upper()] = c["tag"]
    s.serve_forever()
