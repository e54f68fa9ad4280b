#!/usr/bin/env python3
"""Stand-in for an Alpha LPR (plate-recognition) camera: it posts to the Rennerio API the way the API's
DefaultController reads (routes /HeartBeatLPR and /LPR). Not the vendor's firmware.

- Every --interval seconds: POST /HeartBeatLPR {"Heartbeat":{"countid","timeStamp","serialno"}}. When the API answers
  with a white-list command (JSON with addWhiteList.add_data[] / deleteWhiteList.del_data[] carnum), the plates are
  added/removed from the camera's white list and it posts {"Response_AddWhiteList":{"serialno","reponse":"ok"}}
  (or "fail" when the command can't be read).
- GET http://127.0.0.1:<control>/standin/placa?plate=ABC1D23 stands for a car in front of the camera:
  POST /LPR {"AlarmInfoPlate":{"serialno","channel","deviceName","ipaddr","result":{"PlateResult":{"license",...}}}},
  with triggerType 1 when the plate is on the white list (else 0); the answer is {"posted":status,"whitelist":bool}.
Run: python3 alphalpr_standin.py --api http://127.0.0.1:5000 --serial ALPHA0001 --control 8090 [--interval 5]
"""
import argparse, json, threading, time, urllib.request, zlib
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import urlparse, parse_qs

LOCK = threading.Lock()
WHITE = {}
COUNT = [0]
ARGS = None


def post(rota, corpo):
    req = urllib.request.Request(ARGS.api.rstrip("/") + rota, json.dumps(corpo).encode(), {"Content-Type": "application/json"})
    with urllib.request.urlopen(req, timeout=5) as r:
        return r.status, r.read().decode("utf-8", "replace")


def aplicar(texto):
    try:
        cmd = json.loads(json.loads(texto) if texto.strip().startswith('"') else texto)
        with LOCK:
            for d in (cmd.get("addWhiteList") or {}).get("add_data") or []:
                WHITE[d["carnum"].upper()] = (d.get("startime"), d.get("endtime"))
            for d in (cmd.get("deleteWhiteList") or {}).get("del_data") or []:
                WHITE.pop(d["carnum"].upper(), None)
        return "ok"
    except (ValueError, KeyError, TypeError, AttributeError):
        return "fail"


def heartbeat():
    while True:
        COUNT[0] += 1
        try:
            status, texto = post("/HeartBeatLPR", {"Heartbeat": {"countid": COUNT[0], "timeStamp": int(time.time()), "serialno": ARGS.serial}})
            if texto.strip():
                r = aplicar(texto)
                print("white-list command:", r, "->", sorted(WHITE), flush=True)
                post("/HeartBeatLPR", {"Response_AddWhiteList": {"serialno": ARGS.serial, "reponse": r}})
        except Exception as e:
            print("API unreachable:", e, flush=True)
        time.sleep(ARGS.interval)


def placa(p):
    p = p.upper()
    with LOCK:
        branca = p in WHITE
    agora = time.time()
    corpo = {"AlarmInfoPlate": {"channel": 0, "deviceName": "ALPHA-STANDIN", "ipaddr": "127.0.0.1", "serialno": ARGS.serial,
             "result": {"PlateResult": {"license": p, "confidence": 80 + zlib.crc32(p.encode()) % 20, "colorType": 1,
                        "colorValue": 0, "bright": 0, "carBright": 0, "carColor": 0, "direction": 0, "timeUsed": 40,
                        "triggerType": 1 if branca else 0, "type": 1,
                        "location": {"RECT": {"left": 10, "top": 10, "right": 10 + 12 * len(p), "bottom": 40}},
                        "timeStamp": {"Timeval": {"sec": int(agora), "usec": int(agora % 1 * 1e6)}}}}}}
    try:
        status, _ = post("/LPR", corpo)
    except Exception as e:
        status = str(e)
    return {"posted": status, "whitelist": branca}


class Controle(BaseHTTPRequestHandler):
    def do_GET(self):
        url = urlparse(self.path)
        if url.path != "/standin/placa":
            self.send_error(404)
            return
        dados = json.dumps(placa(parse_qs(url.query).get("plate", [""])[0])).encode()
        self.send_response(200)
        self.send_header("Content-Type", "application/json")
        self.send_header("Content-Length", str(len(dados)))
        self.end_headers()
        self.wfile.write(dados)

    def log_message(self, *a):
        pass


if __name__ == "__main__":
    a = argparse.ArgumentParser()
    a.add_argument("--api", default="http://127.0.0.1:5000")
    a.add_argument("--serial", default="ALPHA0001")
    a.add_argument("--control", type=int, default=8090)
    a.add_argument("--interval", type=float, default=5)
    ARGS = a.parse_args()
    threading.Thread(target=heartbeat, daemon=True).start()
    print("Alpha LPR stand-in %s posting to %s, control on 127.0.0.1:%d" % (ARGS.serial, ARGS.api, ARGS.control), flush=True)
    ThreadingHTTPServer(("127.0.0.1", ARGS.control), Controle).serve_forever()
