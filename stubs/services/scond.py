#!/usr/bin/env python3
# Stand-in for the SCond PSIM cloud (ADM_Parametro SCondURLPsim) that the visit exit is reported to:
# POST oauth/token (grant_type=password with username/password, or grant_type=refresh_token with a refresh token it
# issued) hands out tokens derived from the request; PUT psim/webhook with "Bearer <access token it issued>" and the
# tenant header keeps each JSON event in --dir/webhooks.jsonl.
import hashlib, json, os
from servico_json import ServicoJson, servidor
from urllib.parse import parse_qs

class SCond(ServicoJson):
    def corpo(self):
        return self.rfile.read(int(self.headers.get("Content-Length", 0))).decode("utf-8")

    def emitir(self, origem):
        acesso = hashlib.sha256(("access:" + origem).encode()).hexdigest()
        renovacao = hashlib.sha256(("refresh:" + origem).encode()).hexdigest()
        with self.server.trava:
            self.server.acessos.add(acesso)
            self.server.renovacoes.add(renovacao)
        return {"access_token": acesso, "token_type": "bearer", "refresh_token": renovacao, "expires_in": 3600,
                "scope": "psim", "jti": acesso[:16]}

    def do_POST(self):
        if not self.path.rstrip("/").endswith("oauth/token"):
            return self.responder(404, {"error": "not_found"})
        f = {k: v[0] for k, v in parse_qs(self.corpo()).items()}
        if f.get("grant_type") == "password" and f.get("username") and f.get("password"):
            return self.responder(200, self.emitir(f["username"] + ":" + f["password"]))
        if f.get("grant_type") == "refresh_token" and f.get("refresh_token") in self.server.renovacoes:
            return self.responder(200, self.emitir(f["refresh_token"] + ":" + (self.headers.get("tenant") or "")))
        self.responder(401, {"error": "invalid_grant"})

    def do_PUT(self):
        if not self.path.rstrip("/").endswith("psim/webhook"):
            return self.responder(404, {"error": "not_found"})
        token = (self.headers.get("Authorization") or "").replace("Bearer ", "")
        if token not in self.server.acessos:
            return self.responder(401, {"error": "invalid_token"})
        evento = json.loads(self.corpo())
        evento["tenant"] = self.headers.get("tenant")
        with self.server.trava, open(os.path.join(self.server.pasta, "webhooks.jsonl"), "a", encoding="utf-8") as f:
            f.write(json.dumps(evento) + "\n")
        self.responder(200, {"recebido": evento.get("id")})

if __name__ == "__main__":
    s = servidor(SCond, 8091, "scond")
    s.acessos, s.renovacoes = set(), set()
    s.serve_forever()
