#!/usr/bin/env python3
"""Stand-in for a Hikvision face/fingerprint access terminal on 127.0.0.1: the ISAPI calls the Rennerio code makes
(csConexaoHikvisionFacial, frmTemplate), behind HTTP Digest auth. Not the vendor's firmware.

  PUT  /ISAPI/AccessControl/UserRightWeekPlanCfg/<n>, /UserRightPlanTemplate/<n>   -> plans kept
  PUT  /ISAPI/AccessControl/UserInfo/SetUp, /CardInfo/SetUp, /UserInfo/Delete        -> users and cards kept/removed
  PUT  /ISAPI/Intelligent/FDLib/FDSetUp, /FDLib/FDSearch/Delete                      -> faces kept/removed
  POST /ISAPI/AccessControl/FingerPrint/SetUp, PUT /FingerPrint/Delete               -> fingerprints kept/removed
  GET  /ISAPI/AccessControl/CaptureFingerPrint/capabilities, .../FingerPrint/Delete/capabilities
  POST /ISAPI/AccessControl/CaptureFingerPrint (XML fingerNo) -> fingerData made from the finger and a scan counter
  PUT  /ISAPI/Event/notification/httpHosts (XML)      -> event host kept
  PUT  /ISAPI/AccessControl/RemoteControl/door/<n>    -> door opened (an event 5/1 "remote open" in the stream)
  GET  /ISAPI/Event/notification/alertStream          -> multipart stream of AccessControllerEvent JSON
Each answer is {"statusCode":1,"statusString":"OK",...} or an error status naming the missing user/face.
Without auth: GET /standin/ler?employeeNo=<id> (or card=<n>) stands for a face/card at the reader: event
major 5 sub 75 (granted) when the user is kept and inside its validity, else sub 76, to every stream and to the
event host kept from httpHosts (POSTed as JSON to http://host:port/url).
Run: python3 hikvision_standin.py --port 8081 [--user admin --password 12345]
"""
import argparse, datetime, hashlib, base64, json, os, re, sys, threading, urllib.request
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import urlparse, parse_qs
sys.path.insert(0, os.path.join(os.path.dirname(os.path.abspath(__file__)), ".."))
import digest

REALM = "DS-STANDIN"
LOCK = threading.Lock()
USERS, CARDS, FACES, FINGERS, PLANS, HOST, STREAMS = {}, {}, {}, {}, {}, {}, []
SCANS = [0]
ARGS = None


def ok(extra=None):
    d = {"statusCode": 1, "statusString": "OK", "subStatusCode": "ok"}
    d.update(extra or {})
    return 200, d


def erro(sub):
    return 400, {"statusCode": 6, "statusString": "Invalid Content", "subStatusCode": sub}


def evento(sub, employee, card=""):
    agora = datetime.datetime.now().astimezone().isoformat(timespec="seconds")
    ev = {"ipAddress": "127.0.0.1", "portNo": ARGS.port, "protocol": "HTTP", "channelID": 1, "dateTime": agora,
          "activePostCount": 1, "eventType": "AccessControllerEvent", "eventState": "active",
          "AccessControllerEvent": {"majorEventType": 5, "subEventType": sub, "cardNo": card,
                                    "employeeNoString": employee, "serialNo": SCANS[0]}}
    texto = json.dumps(ev, indent=1)
    parte = ("--MIME_boundary\r\nContent-Type: application/json; charset=\"UTF-8\"\r\nContent-Length: %d\r\n\r\n%s\r\n"
             % (len(texto), texto)).encode()
    with LOCK:
        streams = list(STREAMS)
        host = dict(HOST)
    for w in streams:
        try:
            w.write(parte)
            w.flush()
        except OSError:
            pass
    if host.get("hostName"):
        try:
            url = "http://%s:%s%s" % (host["hostName"], host.get("portNo", "80"), host.get("url", "/"))
            urllib.request.urlopen(urllib.request.Request(url, json.dumps(ev).encode(), {"Content-Type": "application/json"}), timeout=3)
        except Exception as e:
            print("event host unreachable:", e, flush=True)
    print("event 5/%d employee %s" % (sub, employee), flush=True)


def valido(u):
    v = u.get("Valid", {})
    if not v.get("enable", True):
        return True
    agora = datetime.datetime.now().strftime("%Y-%m-%dT%H:%M:%S")
    return v.get("beginTime", "") <= agora <= v.get("endTime", "9999")


def rota(metodo, caminho, corpo):
    j = {}
    if corpo.strip().startswith(b"{"):
        j = json.loads(corpo)
    m = re.match(r"/ISAPI/AccessControl/(UserRightWeekPlanCfg|UserRightPlanTemplate)/(\d+)$", caminho)
    if m and metodo == "PUT":
        with LOCK:
            PLANS[(m.group(1), m.group(2))] = j
        return ok()
    if caminho == "/ISAPI/AccessControl/UserInfo/SetUp":
        u = j["UserInfo"]
        with LOCK:
            USERS[u["employeeNo"]] = u
        return ok()
    if caminho == "/ISAPI/AccessControl/CardInfo/SetUp":
        c = j["CardInfo"]
        with LOCK:
            if c["employeeNo"] not in USERS:
                return erro("employeeNoNotExist")
            CARDS[c["cardNo"]] = c["employeeNo"]
        return ok()
    if caminho == "/ISAPI/AccessControl/UserInfo/Delete":
        ids = [e["employeeNo"] for e in j["UserInfoDetail"]["EmployeeNoList"]]
        with LOCK:
            achou = [i for i in ids if USERS.pop(i, None)]
            for k in [k for k, v in CARDS.items() if v in ids]:
                del CARDS[k]
        return ok() if achou else erro("employeeNoNotExist")
    if caminho == "/ISAPI/Intelligent/FDLib/FDSetUp":
        with LOCK:
            FACES[j["FPID"]] = j
        return ok({"FPID": j["FPID"]})
    if caminho == "/ISAPI/Intelligent/FDLib/FDSearch/Delete":
        with LOCK:
            achou = [f["value"] for f in j.get("FPID", []) if FACES.pop(f["value"], None)]
        return ok() if achou else erro("FPIDNotExist")
    if caminho == "/ISAPI/AccessControl/FingerPrint/SetUp":
        cfg = j.get("FingerPrintCfg", j)
        with LOCK:
            FINGERS[(str(cfg.get("employeeNo")), str(cfg.get("fingerPrintID")))] = cfg
        return ok({"FingerPrintStatus": {"StatusList": [{"id": 1, "cardReaderRecvStatus": 1}]}})
    if caminho == "/ISAPI/AccessControl/FingerPrint/Delete":
        cond = json.dumps(j)
        with LOCK:
            for k in [k for k in FINGERS if '"%s"' % k[0] in cond]:
                del FINGERS[k]
        return ok()
    if caminho.endswith("/capabilities"):
        return 200, "<Capabilities version=\"2.0\"><fingerNo min=\"1\" max=\"10\"/></Capabilities>"
    if caminho == "/ISAPI/AccessControl/CaptureFingerPrint":
        m = re.search(rb"<fingerNo>(\d+)</fingerNo>", corpo)
        dedo = int(m.group(1)) if m else 1
        SCANS[0] += 1
        dados = base64.b64encode(hashlib.sha512(b"%d/%d" % (dedo, SCANS[0])).digest() * 8).decode()
        return 200, ("<?xml version=\"1.0\" encoding=\"UTF-8\"?><CaptureFingerPrint version=\"2.0\" "
                     "xmlns=\"http://www.isapi.org/ver20/XMLSchema\"><fingerData>%s</fingerData><fingerNo>%d</fingerNo>"
                     "<fingerPrintQuality>%d</fingerPrintQuality></CaptureFingerPrint>" % (dados, dedo, 60 + SCANS[0] % 40))
    if caminho == "/ISAPI/Event/notification/httpHosts":
        campos = dict(re.findall(rb"<(url|hostName|portNo)>([^<]*)</", corpo))
        with LOCK:
            HOST.clear()
            HOST.update({k.decode(): v.decode() for k, v in campos.items()})
        return 200, "<ResponseStatus><statusCode>1</statusCode><statusString>OK</statusString></ResponseStatus>"
    m = re.match(r"/ISAPI/AccessControl/RemoteControl/door/(\d+)$", caminho)
    if m and b"<cmd>open</cmd>" in corpo.replace(b" ", b""):
        threading.Thread(target=evento, args=(1, "")).start()
        print("door %s opened" % m.group(1), flush=True)
        return 200, "<ResponseStatus><statusCode>1</statusCode><statusString>OK</statusString></ResponseStatus>"
    return 404, {"statusCode": 4, "statusString": "Invalid Operation", "subStatusCode": "notSupport"}


class Handler(BaseHTTPRequestHandler):
    protocol_version = "HTTP/1.1"

    def responder(self, status, corpo):
        dados = (json.dumps(corpo) if isinstance(corpo, dict) else corpo).encode()
        self.send_response(status)
        self.send_header("Content-Type", "application/json" if isinstance(corpo, dict) else "application/xml")
        self.send_header("Content-Length", str(len(dados)))
        self.end_headers()
        self.wfile.write(dados)

    def tratar(self):
        url = urlparse(self.path)
        corpo = self.rfile.read(int(self.headers.get("Content-Length") or 0))
        if url.path == "/standin/ler":
            q = parse_qs(url.query)
            with LOCK:
                emp = q.get("employeeNo", [None])[0] or CARDS.get(q.get("card", [""])[0], "")
                u = USERS.get(emp)
            SCANS[0] += 1
            evento(75 if u and valido(u) else 76, emp or "", q.get("card", [""])[0])
            return self.responder(200, {"employeeNo": emp or ""})
        if not digest.authorized(self, REALM, ARGS.user, ARGS.password):
            return digest.challenge(self, REALM)
        if url.path == "/ISAPI/Event/notification/alertStream":
            self.send_response(200)
            self.send_header("Content-Type", "multipart/mixed; boundary=MIME_boundary")
            self.send_header("Connection", "close")
            self.end_headers()
            with LOCK:
                STREAMS.append(self.wfile)
            threading.Event().wait()
        try:
            self.responder(*rota(self.command, url.path, corpo))
        except (KeyError, ValueError, TypeError) as e:
            self.responder(400, {"statusCode": 6, "statusString": "Invalid Content", "subStatusCode": "badJsonContent",
                                 "errorMsg": str(e)})
        print(self.command, url.path, flush=True)

    do_GET = do_PUT = do_POST = do_DELETE = tratar

    def log_message(self, *a):
        pass


if __name__ == "__main__":
    a = argparse.ArgumentParser()
    a.add_argument("--port", type=int, default=8081)
    a.add_argument("--user", default="admin")
    a.add_argument("--password", default="12345")
    ARGS = a.parse_args()
    ThreadingHTTPServer.daemon_threads = True
    print("Hikvision ISAPI stand-in on 127.0.0.1:%d" % ARGS.port, flush=True)
    ThreadingHTTPServer(("127.0.0.1", ARGS.port), Handler).serve_forever()
