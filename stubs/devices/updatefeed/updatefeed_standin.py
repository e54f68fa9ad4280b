#!/usr/bin/env python3
"""Stand-in for the update feed the programs check with AutoUpdater (stubs/AutoUpdater; appSettings key
"AutoUpdater.AppCastURL" points it here). Not the product's update server.

  GET /<anything>.xml  -> <item><version>V</version><url>http://127.0.0.1:<port>/<anything>.exe</url>...</item>, where V is
                          --version, or the version kept for that feed name by PUT
  GET /<anything>.exe  -> a small installer stand-in naming the feed and its version (a shell script)
  PUT /<anything>.xml with body "1.2.3.4" -> sets that feed's version (so a run can publish a newer one)
Run: python3 updatefeed_standin.py --port 8095 --version 1.0.0.0
"""
import argparse, os, threading
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from xml.sax.saxutils import escape

LOCK = threading.Lock()
VERSIONS = {}
ARGS = None


class Handler(BaseHTTPRequestHandler):
    def responder(self, status, tipo, dados):
        self.send_response(status)
        self.send_header("Content-Type", tipo)
        self.send_header("Content-Length", str(len(dados)))
        self.end_headers()
        self.wfile.write(dados)

    def do_GET(self):
        caminho = self.path.split("?")[0]
        base, ext = os.path.splitext(caminho)
        with LOCK:
            versao = VERSIONS.get(base, ARGS.version)
        if ext == ".xml":
            url = "http://127.0.0.1:%d%s.exe" % (ARGS.port, base)
            xml = ("<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n<item>\n  <version>%s</version>\n  <url>%s</url>\n"
                   "  <changelog>http://127.0.0.1:%d%s.txt</changelog>\n  <mandatory>false</mandatory>\n</item>\n"
                   % (escape(versao), escape(url), ARGS.port, escape(base)))
            return self.responder(200, "application/xml", xml.encode())
        if ext == ".exe":
            return self.responder(200, "application/octet-stream", ("#!/bin/sh\necho 'update %s %s'\n" % (base, versao)).encode())
        if ext == ".txt":
            return self.responder(200, "text/plain", ("%s %s\n" % (base, versao)).encode())
        self.responder(404, "text/plain", b"not found")

    def do_PUT(self):
        base, ext = os.path.splitext(self.path.split("?")[0])
        versao = self.rfile.read(int(self.headers.get("Content-Length") or 0)).decode().strip()
        if ext != ".xml" or not all(p.isdigit() for p in versao.split(".")):
            return self.responder(400, "text/plain", b"version like 1.2.3.4 expected")
        with LOCK:
            VERSIONS[base] = versao
        self.responder(200, "text/plain", versao.encode())

    def log_message(self, *a):
        pass


if __name__ == "__main__":
    a = argparse.ArgumentParser()
    a.add_argument("--port", type=int, default=8095)
    a.add_argument("--version", default="1.0.0.0")
    ARGS = a.parse_args()
    print("update feed stand-in on 127.0.0.1:%d" % ARGS.port, flush=True)
    ThreadingHTTPServer(("127.0.0.1", ARGS.port), Handler).serve_forever()
