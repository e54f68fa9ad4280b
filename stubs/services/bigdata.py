#!/usr/bin/env python3
# Stand-in for the BigData document OCR service (ADM_Parametro HostOCRBigData/TokenOCRBigData; frmVisitante's
# DOC. FRENTE/VERSO button, shown by frmFichaBigData): POST {"DOC_IMG": ["DOC_IMG=<base64 image>"]} with
# "Bearer <token>". The JPEG image is decoded (its size read from its frame header) and the document's
# fields are computed from its bytes: RG and CPF (with its check digits) from their digest, names spelt from it,
# a birth date from it. A body that holds no JPEG image is answered 400. Each reading is kept in --dir/leituras.jsonl.
import base64, binascii, datetime, hashlib, json, os, struct
from servico_json import ServicoJson, servidor

# Width and height from a JPEG's frame header (the client sends its photos as JPEG), None for anything else.
def tamanho(b):
    i = 2
    while b[:2] == b"\xff\xd8" and i + 9 < len(b) and b[i] == 0xFF:
        marca, comprimento = b[i + 1], struct.unpack(">H", b[i + 2:i + 4])[0]
        if 0xC0 <= marca <= 0xCF and marca not in (0xC4, 0xC8, 0xCC):
            altura, largura = struct.unpack(">HH", b[i + 5:i + 9])
            return largura, altura
        i += 2 + comprimento
    return None

def palavra(bs):
    return "".join("BCDFGLMNPRSTV"[x % 13] + "AEIOU"[x // 13 % 5] for x in bs).capitalize()

def cpf(base):
    for n in (10, 11):
        resto = sum(int(c) * (n - i) for i, c in enumerate(base)) * 10 % 11 % 10
        base += str(resto)
    return base

class BigData(ServicoJson):
    def do_POST(self):
        if not (self.headers.get("Authorization") or "").startswith("Bearer ") or len(self.headers["Authorization"]) < 8:
            return self.responder(401, {"message": "token required"})
        try:
            corpo = json.loads(self.rfile.read(int(self.headers.get("Content-Length", 0))))
            imagem = base64.b64decode(corpo["DOC_IMG"][0].split("=", 1)[1], validate=True)
        except (ValueError, KeyError, IndexError, TypeError, binascii.Error):
            return self.responder(400, {"message": "DOC_IMG must hold DOC_IMG=<base64 image>"})
        info = tamanho(imagem)
        if not info:
            return self.responder(400, {"message": "DOC_IMG is no JPEG image"})
        h = hashlib.sha256(imagem).digest()
        digitos = "".join(str(x % 10) for x in h)
        sobrenome = palavra(h[12:15])
        doc = {"IDENTIFICATIONNUMBER": digitos[:9], "CPF": cpf(digitos[9:18]),
               "NAME": (palavra(h[0:3]) + " " + sobrenome).upper(),
               "FATHERNAME": (palavra(h[6:9]) + " " + sobrenome).upper(),
               "MOTHERNAME": (palavra(h[9:12]) + " " + palavra(h[15:18])).upper(),
               "BIRTHDATE": (datetime.date(1950, 1, 1) + datetime.timedelta(days=int.from_bytes(h[18:20], "big") % 20000)).strftime("%d/%m/%Y")}
        resposta = {"DocInfo": doc, "Image": {"Width": info[0], "Height": info[1]}}
        with open(os.path.join(self.server.pasta, "leituras.jsonl"), "a", encoding="utf-8") as f:
            f.write(json.dumps(resposta) + "\n")
        self.responder(200, resposta)

if __name__ == "__main__":
    s = servidor(BigData, 8098, "bigdata")
    s.serve_forever()
