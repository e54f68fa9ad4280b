#!/usr/bin/env python3
# Stand-in for the CEP (Brazilian postcode) lookup service, ViaCEP (appSettings UrlConsultaCEP, F12 > Cep):
# GET <base>/<8 digits>/json/ answers the address of that CEP: the state from the CEP's leading digits (the postal
# regions), street, district and town named after the CEP's own digits. Each lookup is kept in --dir/consultas.jsonl.
import json, os, re
from servico_json import ServicoJson, servidor

# Upper bound of the CEP's first two digits -> state.
FAIXAS = ((19, "SP"), (28, "RJ"), (29, "ES"), (39, "MG"), (48, "BA"), (49, "SE"), (56, "PE"), (57, "AL"), (58, "PB"),
          (59, "RN"), (63, "CE"), (64, "PI"), (65, "MA"), (68, "PA"), (69, "AM"), (72, "DF"), (76, "GO"), (77, "TO"),
          (78, "MT"), (79, "MS"), (87, "PR"), (89, "SC"), (99, "RS"))

class Cep(ServicoJson):
    def responder(self, status, corpo):
        dados = json.dumps(corpo, ensure_ascii=False).encode("utf-8")
        self.send_response(status)
        self.send_header("Content-Type", "application/json; charset=utf-8")
        self.send_header("Content-Length", str(len(dados)))
        self.end_headers()
        self.wfile.write(dados)

    def do_GET(self):
        m = re.search(r"/(\d{8})/json/?$", self.path)
        if not m:
            return self.responder(400, {"erro": "CEP inválido"})
        d = m.group(1)
        uf = next((u for limite, u in FAIXAS if int(d[:2]) <= limite), None) if d[:2] != "00" else None
        resposta = {"erro": True} if not uf else {
            "cep": d[:5] + "-" + d[5:], "logradouro": "Rua " + d[5:], "complemento": "lado " + ("par" if int(d[-1]) % 2 == 0 else "ímpar"),
            "bairro": "Setor " + d[2:5], "localidade": "Município " + d[:2], "uf": uf}
        with open(os.path.join(self.server.pasta, "consultas.jsonl"), "a", encoding="utf-8") as f:
            f.write(json.dumps({"cep": d, "resposta": resposta}, ensure_ascii=False) + "\n")
        self.responder(200, resposta)

if __name__ == "__main__":
    s = servidor(Cep, 8096, "cep")
    s.serve_forever()
