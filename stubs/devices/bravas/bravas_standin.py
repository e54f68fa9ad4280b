#!/usr/bin/env python3
"""Stand-in for a Bravas access board on 127.0.0.1: its HTTPS JSON API as the Rennerio code calls it
(csConexaoPlacaBravas, frmSincronizar), with a bearer token (the board row's Usuario). The self-signed certificate is
made with openssl at start. Not the vendor's firmware.

  POST /portaria/v1/bravas/config/<kind>  {"config":{"action":"addUser"|"deleteUser"|..., ...}}
        -> users (uuid, name, groups, readers, enable, picture size) and other config kept; 404-like error when a
           deleted uuid is unknown; "getGroupList" (start, size) -> {"config":{"groups":[names of the groups added, that page]}}
  POST /portaria/v1/bravas/biometric      {"biometric":{"action":"status"}} -> {"biometric":{"info":{"status":...}}}:
        "processing N" while users added since the last poll are being enrolled, then "finished"
  POST /portaria/v1/bravas/command        {"command":{"type":"accessCmd","value":"open","action":{"name":...}}}
        -> output opened; an "Acionamento" event goes to --event-url
A wrong or missing token answers 401.
Without the token, GET /standin/ler?uuid=<id> stands for a person at a reader: an event {"event":{"type":"Acesso",...}}
(result "granted" when the uuid is kept and enabled, else type "Acesso negado") is POSTed to --event-url
(the API's /Bravas/Passagem), with device.codigoIntegracaoCondominio = --codigo.
Run: python3 bravas_standin.py --port 8443 --token TOKEN [--codigo 1] [--event-url http://127.0.0.1:5000/Bravas/Passagem]
"""
import argparse, datetime, json, os, ssl, subprocess, tempfile, threading, urllib.request, uuid
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import urlparse, parse_qs

LOCK = threading.Lock()
USERS, CONFIG = {}, {}
PENDING = [0]
ARGS = None


def evento(tipo, uid, nome, resultado):
    t = datetime.datetime.now()
    ev = {"event": {"id": uuid.uuid4().hex, "type": tipo, "name": nome, "detail": "", "data": "", "result": resultado,
                    "info": "", "user": nome, "user_uuid": uid, "date": t.strftime("%Y-%m-%d"), "time": t.strftime("%H:%M:%S"),
                    "device": {"clientId": "standin", "codigoIntegracaoCondominio": str(ARGS.codigo), "serialNumber": "BRV%05d" % ARGS.port},
                    "target": {"uuid": uid, "name": nome}}}
    try:
        urllib.request.urlopen(urllib.request.Request(ARGS.event_url, json.dumps(ev).encode(), {"Content-Type": "application/json"}), timeout=5)
    except Exception as e:
        print("event server unreachable:", e, flush=True)
    print("event", tipo, uid, resultado, flush=True)


def rota(caminho, j):
    if caminho.startswith("/portaria/v1/bravas/config/"):
        cfg = j.get("config") or {}
        acao = cfg.get("action", "")
        with LOCK:
            if acao == "addUser":
                USERS[cfg["uuid"]] = {"name": cfg.get("name"), "groups": cfg.get("groups"), "readers": cfg.get("readers"),
                                      "enable": cfg.get("enable", True), "picture": len((cfg.get("picture") or {}).get("data") or "")}
                PENDING[0] += 1
                return 200, {"result": "ok", "uuid": cfg["uuid"]}
            if acao == "deleteUser":
                alvo = (cfg.get("target") or {}).get("uuid")
                return (200, {"result": "ok"}) if USERS.pop(alvo, None) else (404, {"result": "error", "info": "user not found"})
            if acao == "getGroupList":
                nomes = [c.get("name") for l in CONFIG.values() for c in l if c.get("action") == "addGroup"]
                return 200, {"config": {"groups": nomes[cfg.get("start", 0):][:cfg.get("size", len(nomes))]}}
            CONFIG.setdefault(caminho.rsplit("/", 1)[-1], []).append(cfg)
            return 200, {"result": "ok", "action": acao}
    if caminho == "/portaria/v1/bravas/biometric":
        with LOCK:
            n, PENDING[0] = PENDING[0], 0
        return 200, {"biometric": {"info": {"status": "processing %d" % n if n else "finished"}}}
    if caminho == "/portaria/v1/bravas/command":
        cmd = j["command"]
        if cmd.get("type") != "accessCmd":
            return 400, {"result": "error", "info": "unknown command"}
        # The Processador sends {value: "open", action: {name}}, the API {action: "open", tipo: {tipo}}.
        acao, valor = cmd.get("action"), cmd.get("value")
        nome = acao.get("name", "") if isinstance(acao, dict) else (cmd.get("tipo") or {}).get("tipo", "")
        valor = valor if isinstance(acao, dict) else acao
        threading.Thread(target=evento, args=("Acionamento", "", nome, valor)).start()
        return 200, {"result": "ok", "output": nome, "value": valor}
    return 404, {"result": "error", "info": "not found"}


class Handler(BaseHTTPRequestHandler):
    protocol_version = "HTTP/1.1"

    def responder(self, status, corpo):
        dados = json.dumps(corpo).encode()
        self.send_response(status)
        self.send_header("Content-Type", "application/json")
        self.send_header("Content-Length", str(len(dados)))
        self.end_headers()
        self.wfile.write(dados)

    def tratar(self):
        url = urlparse(self.path)
        bruto = self.rfile.read(int(self.headers.get("Content-Length") or 0))
        if url.path == "/standin/ler":
            uid = parse_qs(url.query).get("uuid", [""])[0]
            with LOCK:
                u = USERS.get(uid)
            ok = u is not None and u["enable"]
            threading.Thread(target=evento, args=("Acesso" if ok else "Acesso negado", uid, u["name"] if u else "",
                                                  "granted" if ok else "denied")).start()
            return self.responder(200, {"uuid": uid, "granted": ok})
        if self.headers.get("Authorization", "") != "Bearer " + ARGS.token:
            return self.responder(401, {"result": "error", "info": "invalid token"})
        try:
            self.responder(*rota(url.path, json.loads(bruto or b"{}")))
        except (KeyError, ValueError, TypeError) as e:
            self.responder(400, {"result": "error", "info": str(e)})
        print(self.command, url.path, flush=True)

    do_GET = do_POST = tratar

    def log_message(self, *a):
        pass


if __name__ == "__main__":
    a = argparse.ArgumentParser()
    a.add_argument("--port", type=int, default=8443)
    a.add_argument("--token", required=True)
    a.add_argument("--codigo", type=int, default=1)
    a.add_argument("--event-url", default="http://127.0.0.1:5000/Bravas/Passagem")
    ARGS = a.parse_args()
    pasta = tempfile.mkdtemp(prefix="bravas-standin-")
    cert, chave = os.path.join(pasta, "cert.pem"), os.path.join(pasta, "key.pem")
    subprocess.run(["openssl", "req", "-x509", "-newkey", "rsa:2048", "-nodes", "-days", "2", "-subj", "/CN=127.0.0.1",
                    "-keyout", chave, "-out", cert], check=True, capture_output=True)
    ctx = ssl.SSLContext(ssl.PROTOCOL_TLS_SERVER)
    ctx.load_cert_chain(cert, chave)
    ThreadingHTTPServer.daemon_threads = True
    srv = ThreadingHTTPServer(("127.0.0.1", ARGS.port), Handler)
    srv.socket = ctx.wrap_socket(srv.socket, server_side=True)
    print("Bravas HTTPS stand-in on 127.0.0.1:%d" % ARGS.port, flush=True)
    srv.serve_forever()
