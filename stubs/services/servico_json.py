# Shared by the HTTP stand-ins in this folder (none of it a vendor's code): the request handler base that answers JSON
# and logs nothing, and the server each one's main starts: 127.0.0.1:--port, with --dir created and kept as
# server.pasta and a lock (server.trava) for what the handlers write there.
import argparse, json, os, threading
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer

class ServicoJson(BaseHTTPRequestHandler):
    def responder(self, status, corpo):
        dados = json.dumps(corpo).encode("utf-8")
        self.send_response(status)
        self.send_header("Content-Type", "application/json")
        self.send_header("Content-Length", str(len(dados)))
        self.end_headers()
        self.wfile.write(dados)

    def log_message(self, *args):
        pass

def servidor(handler, porta, pasta):
    a = argparse.ArgumentParser()
    a.add_argument("--port", type=int, default=porta)
    a.add_argument("--dir", default=pasta)
    o = a.parse_args()
    os.makedirs(o.dir, exist_ok=True)
    s = ThreadingHTTPServer(("127.0.0.1", o.port), handler)
    s.pasta, s.trava = o.dir, threading.Lock()
    return s
