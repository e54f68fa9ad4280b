#!/usr/bin/env python3
"""Stand-in for an Intelbras face reader / LPR camera on 127.0.0.1: the CGI calls the Rennerio code makes
(csConexaoIntelbrasFacial, csConexaoIntelbrasLPR, frmSincronizar), behind HTTP Digest auth. Not the vendor's firmware.
Answers are the device's text forms ("OK", "key=value" lines separated by CRLF, "Error" with 400).

  /cgi-bin/recordUpdater.cgi action=insert name=<table> fields...  -> RecNo=<n>   (records kept per table)
                             action=update|remove name=<table> recno=<n>        -> OK | Error
  /cgi-bin/recordFinder.cgi  action=find name=<table> condition.<Field>=<v>     -> totalCount, found, records[i].<Field>=...
  /cgi-bin/AccessCard.cgi    action=insertMulti (JSON CardList)                 -> OK (cards kept in AccessControlCard)
  /cgi-bin/FaceInfoManager.cgi action=add (JSON UserID, Info.PhotoData) | remove UserID= -> OK | Error
  /cgi-bin/accessControl.cgi action=openDoor channel=<n>                        -> OK (door opened)
  /cgi-bin/configManager.cgi action=setConfig <key>=<value>...                  -> OK (kept; PictureHttpUpload names
                                                                                   where events are posted)
  /cgi-bin/global.cgi        action=getCurrentTime | setCurrentTime time=...    -> result=<clock> | OK
  /cgi-bin/trafficSnap.cgi   action=openStrobe info.plateNumber=<p>            -> OK (barrier opened)
Without auth, what the device sees:
  GET /standin/ler?UserID=<id>  -> an AccessControl event (Type Entry, Status 1 when a face or card of that user is
       kept, else 0) posted as multipart (part "info", JSON) to the configured PictureHttpUpload server/path
  GET /standin/placa?plate=<p>  -> a plate picture JSON (Picture.Plate.PlateNumber, SnapInfo.DeviceID) posted to
       --lpr-url (the API's /Intelbras/LPR)
Run: python3 intelbras_standin.py --port 8082 [--user admin --password admin] [--serial INT0001]
     [--lpr-url http://127.0.0.1:5000/Intelbras/LPR]
"""
import argparse, base64, datetime, json, os, sys, threading, urllib.request, uuid
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import urlparse, parse_qsl
sys.path.insert(0, os.path.join(os.path.dirname(os.path.abspath(__file__)), ".."))
import digest

REALM = "Login to INTELBRAS-STANDIN"
LOCK = threading.Lock()
TABLES, FACES, CONFIG = {}, {}, {}
CLOCK = [datetime.timedelta(0)]
NEXT = [0]
ARGS = None


def agora():
    return datetime.datetime.now() + CLOCK[0]


def post(url, corpo, tipo):
    try:
        urllib.request.urlopen(urllib.request.Request(url, corpo, {"Content-Type": tipo}), timeout=5)
        print("posted to", url, flush=True)
    except Exception as e:
        print("event server unreachable:", url, e, flush=True)


def evento_facial(uid):
    with LOCK:
        cartao = next((r for r in TABLES.get("AccessControlCard", {}).values() if r.get("UserID") == uid), None)
        ok = uid in FACES or cartao is not None
        destino = (CONFIG.get("PictureHttpUpload.UploadServerList[0].Address"), CONFIG.get("PictureHttpUpload.UploadServerList[0].Port"),
                   CONFIG.get("PictureHttpUpload.UploadServerList[0].Uploadpath", "/"))
    t = agora()
    info = {"Time": t.strftime("%Y-%m-%d %H:%M:%S"), "Events": [{"Action": "Pulse", "Code": "AccessControl", "Index": 0,
            "PhysicalAddress": ARGS.serial, "Data": {"Type": "Entry", "UserID": uid, "CardNo": cartao.get("CardNo", "") if cartao else "",
            "CardName": (FACES.get(uid) or {}).get("UserName", ""), "Status": 1 if ok else 0, "Method": 15 if uid in FACES else 1,
            "Door": 0, "ErrorCode": 0 if ok else 16, "Similarity": 90 if uid in FACES else 0, "UTC": int(t.timestamp()),
            "ReaderID": "1", "UserType": 0, "Alive": 1, "CardType": 0, "CreateTime": int(t.timestamp()), "SnapPath": ""}}]}
    if not destino[0]:
        return print("no PictureHttpUpload server configured", flush=True)
    b = uuid.uuid4().hex
    corpo = ("--%s\r\nContent-Disposition: form-data; name=\"info\"\r\nContent-Type: application/json\r\n\r\n%s\r\n--%s--\r\n"
             % (b, json.dumps(info), b)).encode()
    post("http://%s:%s%s" % destino, corpo, "multipart/form-data; boundary=" + b)


def evento_placa(placa):
    t = agora()
    foto = base64.b64encode(("%s@%s" % (placa, t.isoformat())).encode()).decode()
    corpo = {"Picture": {"Plate": {"PlateNumber": placa.upper(), "PlateColor": "White", "PlateType": "Normal", "Confidence": 90,
             "Country": "BR", "IsExist": True, "BoundingBox": [0, 0, 10, 10]},
             "SnapInfo": {"DeviceID": ARGS.serial, "SnapTime": t.strftime("%Y-%m-%d %H:%M:%S"), "Direction": "Approach",
                          "OpenStrobe": False, "TriggerSource": "Video", "SnapAddress": "", "DefenceCode": "", "WhiteUser": False},
             "Vehicle": {"VehicleColor": "Other", "VehicleType": "Car", "VehicleSign": "", "VehicleSeries": ""},
             "NormalPic": {"PicName": "normal.jpg", "Content": foto}, "CutoutPic": {"PicName": "cut.jpg", "Content": foto},
             "VehiclePic": {"PicName": "vehicle.jpg", "Content": foto}}}
    post(ARGS.lpr_url, json.dumps(corpo).encode(), "application/json")


def cgi(nome, p, corpo):
    acao = p.get("action", "")
    if nome == "recordUpdater.cgi":
        tabela = TABLES.setdefault(p.get("name", ""), {})
        campos = {k: v for k, v in p.items() if k not in ("action", "name", "recno")}
        if acao == "insert":
            NEXT[0] += 1
            tabela[str(NEXT[0])] = campos
            return "RecNo=%d" % NEXT[0]
        if p.get("recno") not in tabela:
            return None
        if acao == "remove":
            del tabela[p["recno"]]
        else:
            tabela[p["recno"]].update(campos)
        return "OK"
    if nome == "recordFinder.cgi":
        cond = {k[10:]: v for k, v in p.items() if k.startswith("condition.")}
        achados = [dict(r, RecNo=n) for n, r in TABLES.get(p.get("name", ""), {}).items()
                   if all(str(r.get(k)) == v for k, v in cond.items())]
        linhas = ["totalCount=%d" % len(achados), "found=%d" % len(achados)]
        for i, r in enumerate(achados):
            linhas += ["records[%d].%s=%s" % (i, k, v) for k, v in r.items()]
        return "\r\n".join(linhas)
    if nome == "AccessCard.cgi" and acao == "insertMulti":
        for c in corpo.get("CardList", []):
            NEXT[0] += 1
            TABLES.setdefault("AccessControlCard", {})[str(NEXT[0])] = c
        return "OK"
    if nome == "FaceInfoManager.cgi":
        uid = str(corpo.get("UserID") or p.get("UserID", ""))
        if acao == "add" and uid:
            FACES[uid] = {"UserName": (corpo.get("Info") or {}).get("UserName", ""),
                          "fotos": len((corpo.get("Info") or {}).get("PhotoData") or [])}
            return "OK"
        if acao == "remove":
            return "OK" if FACES.pop(uid, None) is not None else None
        return None
    if nome == "accessControl.cgi" and acao == "openDoor":
        print("door %s opened (%s)" % (p.get("channel"), p.get("Type")), flush=True)
        return "OK"
    if nome == "configManager.cgi" and acao == "setConfig":
        CONFIG.update({k: v for k, v in p.items() if k != "action"})
        return "OK"
    if nome == "global.cgi" and acao == "getCurrentTime":
        return "result=" + agora().strftime("%Y-%m-%d %H:%M:%S")
    if nome == "global.cgi" and acao == "setCurrentTime":
        CLOCK[0] = datetime.datetime.strptime(p["time"], "%Y-%m-%d %H:%M:%S") - datetime.datetime.now()
        return "OK"
    if nome == "trafficSnap.cgi" and acao == "openStrobe":
        print("barrier opened for", p.get("info.plateNumber"), flush=True)
        return "OK"
    return None


class Handler(BaseHTTPRequestHandler):
    protocol_version = "HTTP/1.1"

    def responder(self, status, texto):
        dados = texto.encode()
        self.send_response(status)
        self.send_header("Content-Type", "text/plain;charset=utf-8")
        self.send_header("Content-Length", str(len(dados)))
        self.end_headers()
        self.wfile.write(dados)

    def tratar(self):
        url = urlparse(self.path)
        bruto = self.rfile.read(int(self.headers.get("Content-Length") or 0))
        p = dict(parse_qsl(url.query, keep_blank_values=True))
        if url.path == "/standin/ler":
            threading.Thread(target=evento_facial, args=(p.get("UserID", ""),)).start()
            return self.responder(200, "OK")
        if url.path == "/standin/placa":
            threading.Thread(target=evento_placa, args=(p.get("plate", ""),)).start()
            return self.responder(200, "OK")
        if not digest.authorized(self, REALM, ARGS.user, ARGS.password):
            return digest.challenge(self, REALM)
        corpo = {}
        if bruto.strip().startswith(b"{"):
            corpo = json.loads(bruto)
        elif bruto:
            p.update(dict(parse_qsl(bruto.decode("utf-8", "replace"), keep_blank_values=True)))
        with LOCK:
            try:
                r = cgi(url.path.rsplit("/", 1)[-1], p, corpo)
            except (KeyError, ValueError) as e:
                r = None
                print("bad request:", e, flush=True)
        print(self.command, url.path, p.get("action"), "->", (r or "Error")[:40].replace("\r\n", " "), flush=True)
        self.responder(200 if r is not None else 400, (r if r is not None else "Error") + "\r\n")

    do_GET = do_PUT = do_POST = tratar

    def log_message(self, *a):
        pass


if __name__ == "__main__":
    a = argparse.ArgumentParser()
    a.add_argument("--port", type=int, default=8082)
    a.add_argument("--user", default="admin")
    a.add_argument("--password", default="admin")
    a.add_argument("--serial", default="INT0001")
    a.add_argument("--lpr-url", default="http://127.0.0.1:5000/Intelbras/LPR")
    ARGS = a.parse_args()
    ThreadingHTTPServer.daemon_threads = True
    print("Intelbras CGI stand-in on 127.0.0.1:%d" % ARGS.port, flush=True)
    ThreadingHTTPServer(("127.0.0.1", ARGS.port), Handler).serve_forever()
