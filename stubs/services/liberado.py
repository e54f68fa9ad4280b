#!/usr/bin/env python3
# Stand-in for the Liberado people-check service (ADM_Parametro UtilizaLiberado/KeyLiberado; appSettings UrlLiberadoAPI
# and UrlLiberadoIntegracao, both pointed here), called by the visitor screen (VisitanteNegocios):
# - POST basic-person {"document": CPF} with an "api-key" header: a CPF whose check digits hold is answered with an id
#   and a name spelt from its digits; any other document gets 400 {"message"}.
# - POST advanced-person {document: {rg, cnh: {frontal, back}}, face} of "data:image/...;base64," images: each image
#   is decoded and its size kept; answered with an id and the sizes, 400 when no document image decodes.
# Every call is kept in --dir/chamadas.jsonl.
import base64, binascii, hashlib, json, os
from servico_json import ServicoJson, servidor

def cpf_valido(d):
    if len(d) != 11 or not d.isdigit() or len(set(d)) == 1:
        return False
    return all(sum(int(c) * (n + 1 - i) for i, c in enumerate(d[:n])) * 10 % 11 % 10 == int(d[n]) for n in (9, 10))

def palavra(d):
    return "".join("BCDFGLMNPRSTV"[int(d[j:j + 2]) % 13] + "AEIOU"[int(d[j + 1]) % 5] for j in range(0, len(d) - 1, 2))

def tamanho(url):
    try:
        return len(base64.b64decode((url or "").split("base64,", 1)[1], validate=True)) or None
    except (IndexError, binascii.Error):
        return None

class Liberado(ServicoJson):
    def do_POST(self):
        corpo = json.loads(self.rfile.read(int(self.headers.get("Content-Length", 0))) or b"{}")
        rota = self.path.rstrip("/").rsplit("/", 1)[-1]
        if not self.headers.get("api-key"):
            status, resposta = 401, {"message": "api-key required"}
        elif rota == "basic-person":
            d = "".join(c for c in str(corpo.get("document", "")) if c.isdigit())
            nome = palavra(d[:6]) + " " + palavra(d[5:11])
            status, resposta = (200, {"id": hashlib.sha1(d.encode()).hexdigest()[:12], "name": nome}) if cpf_valido(d) \
                else (400, {"message": "Documento inválido"})
        elif rota == "advanced-person":
            doc = corpo.get("document") or {}
            tamanhos = {t + "." + l: tamanho((doc.get(t) or {}).get(l)) for t in ("rg", "cnh") for l in ("frontal", "back")}
            tamanhos["face"] = tamanho(corpo.get("face"))
            status, resposta = (200, {"id": hashlib.sha1(json.dumps(corpo).encode()).hexdigest()[:12], "images": tamanhos}) \
                if tamanhos["rg.frontal"] or tamanhos["cnh.frontal"] else (400, {"message": "no document image decodes", "images": tamanhos})
        else:
            status, resposta = 404, {"message": "not found"}
        with open(os.path.join(self.server.pasta, "chamadas.jsonl"), "a", encoding="utf-8") as f:
            f.write(json.dumps({"rota": rota, "status": status, "resposta": resposta}, ensure_ascii=False) + "\n")
        self.responder(status, resposta)

if __name__ == "__main__":
    s = servidor(Liberado, 8099, "liberado")
    s.serve_forever()
