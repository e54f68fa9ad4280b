#!/usr/bin/env python3
"""Stand-in for a Control iD device (biometric terminal, facial reader, turnstile or UHF antenna)
on 127.0.0.1: the JSON object API the Rennerio code drives through
Framework.SDK.ControlIDTerminalBiometrico / ControlDAntenaUHF. Not the vendor's firmware.

- login.fcgi {login,password} -> {"session": ...}; every other call needs ?session=<that value>.
- load/create/modify/destroy_objects.fcgi keep the objects (users, cards, templates, groups,
  user_groups, access_rules, time_zones, time_spans, holidays, ...) in memory, filtered by "where".
- execute_actions.fcgi opens the door/turnstile named in the actions and logs an access with event
  10 (portal opened through the API); identify.fcgi?user_id=N (or card=V) stands for a person at the
  reader: event 7 when the user exists and is inside begin_time/end_time, else 3 (or 6 when expired).
  Each access log is pushed to the monitor set by set_configuration.fcgi ({"monitor":{hostname,port,
  path}}) as one JSON line {"object_changes":[...],"device_id":...} POSTed to <path>/dao (path
  "api/notification" when none is set, as on the device), the form the Processador and the API read.
- remote_enroll.fcgi/enroller_state.fcgi, user_set_image.fcgi, set_system_time.fcgi,
  logo_change.fcgi, system_information.fcgi answer from what was sent.

Run: python3 controlid_standin.py --port 8080 [--device-id 9001] [--user admin --password admin]
"""
import argparse, base64, hashlib, json, socket, threading, time, secrets
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import urlparse, parse_qs

ARGS = None
LOCK = threading.Lock()
SESSIONS = set()
OBJECTS = {}          # object name -> list of rows
MONITOR = {}          # hostname, port, path
IMAGES = {}           # user_id -> bytes
ENROLL = {"enroller_state": "NORMAL_STATE", "biometry_sate": "IDLE", "last_enroll": False, "last_enroll_error": "UNKNOWN"}
NEXT_ID = [1000]
LOG_ID = [0]
HAS_ID = {"users", "cards", "templates", "groups", "access_rules", "time_zones", "holidays", "devices", "access_logs", "areas", "portals"}


def rows(obj):
    return OBJECTS.setdefault(obj, [])


def matches(row, where):
    for field, want in (where or {}).items():
        values = want if isinstance(want, list) else [want]
        if row.get(field) not in values and str(row.get(field)) not in [str(v) for v in values]:
            return False
    return True


def where_of(body):
    w = body.get("where") or {}
    return w.get(body.get("object"), {}) if isinstance(w, dict) else {}


def push_to_monitor(values, obj="access_logs"):
    if not MONITOR.get("port"):
        return
    line = json.dumps({"object_changes": [{"object": obj, "type": "inserted", "values": values}],
                       "device_id": str(ARGS.device_id)})
    path = "/%s/dao" % (MONITOR.get("path") or "api/notification").strip("/")  # the device's default path
    host = MONITOR.get("hostname") or "127.0.0.1"
    req = ("POST %s HTTP/1.1\r\nHost: %s\r\nContent-Type: application/json\r\nContent-Length: %d\r\n\r\n%s\n"
           % (path, host, len(line) + 1, line)).encode()
    try:
        with socket.create_connection((host, int(MONITOR["port"])), timeout=3) as s:
            s.sendall(req)          # headers and body in one write
            s.settimeout(1)
            try:
                s.recv(1024)
            except OSError:
                pass
    except OSError as e:
        print("monitor unreachable:", e)


def access_log(event, user_id=0, card=0, portal=1):
    with LOCK:
        LOG_ID[0] += 1
        values = {"id": str(LOG_ID[0]), "time": str(int(time.time())), "event": str(event),
                  "device_id": str(ARGS.device_id), "user_id": str(user_id), "portal_id": str(portal),
                  "identification_rule_id": "0", "card_value": str(card)}
        rows("access_logs").append(dict(values))
    threading.Thread(target=push_to_monitor, args=(values,), daemon=True).start()
    return values


class Handler(BaseHTTPRequestHandler):
    protocol_version = "HTTP/1.1"

    def reply(self, code, payload):
        data = json.dumps(payload).encode() if not isinstance(payload, bytes) else payload
        self.send_response(code)
        self.send_header("Content-Type", "application/json")
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)

    def body(self):
        n = int(self.headers.get("Content-Length") or 0)
        return self.rfile.read(n) if n else b""

    def do_GET(self):
        self.do_POST()

    def do_POST(self):
        url = urlparse(self.path)
        q = {k: v[0] for k, v in parse_qs(url.query).items()}
        name = url.path.rsplit("/", 1)[-1]
        raw = self.body()
        try:
            body = json.loads(raw) if raw and raw[:1] in (b"{", b"[") else {}
        except ValueError:
            return self.reply(400, {"error": "invalid json"})
        if name == "login.fcgi":
            if body.get("login") == ARGS.user and body.get("password") == ARGS.password:
                s = secrets.token_hex(12)
                SESSIONS.add(s)
                return self.reply(200, {"session": s})
            return self.reply(401, {"error": "Invalid login or password"})
        if name == "session_is_valid.fcgi":
            return self.reply(200, {"session_is_valid": q.get("session") in SESSIONS})
        if q.get("session") not in SESSIONS:
            return self.reply(401, {"error": "Not logged in"})
        handler = getattr(self, "h_" + name.replace(".fcgi", ""), None)
        if handler is None:
            return self.reply(200, {})
        return handler(body, q, raw)

    # objects
    def h_load_objects(self, body, q, raw):
        obj = body.get("object")
        with LOCK:
            found = [r for r in rows(obj) if matches(r, where_of(body))]
        return self.reply(200, {obj: found})

    def h_create_objects(self, body, q, raw):
        obj, ids = body.get("object"), []
        with LOCK:
            for v in body.get("values") or []:
                v = dict(v)
                if obj in HAS_ID and not v.get("id"):
                    NEXT_ID[0] += 1
                    v["id"] = NEXT_ID[0]
                if obj in HAS_ID and any(r.get("id") == v["id"] for r in rows(obj)):
                    return self.reply(400, {"error": "UNIQUE constraint failed: %s.id" % obj})
                rows(obj).append(v)
                ids.append(v.get("id", len(rows(obj))))
        return self.reply(200, {"ids": ids})

    def h_modify_objects(self, body, q, raw):
        obj, n = body.get("object"), 0
        with LOCK:
            for r in rows(obj):
                if matches(r, where_of(body)):
                    r.update(body.get("values") or {})
                    n += 1
        return self.reply(200, {"changes": n})

    def h_destroy_objects(self, body, q, raw):
        obj = body.get("object")
        with LOCK:
            before = len(rows(obj))
            OBJECTS[obj] = [r for r in rows(obj) if not matches(r, where_of(body))]
            n = before - len(OBJECTS[obj])
        return self.reply(200, {"changes": n})

    # actions and events
    def h_execute_actions(self, body, q, raw):
        done = []
        for a in body.get("actions") or []:
            params = dict(p.split("=", 1) for p in str(a.get("parameters", "")).split(",") if "=" in p)
            portal = params.get("door") or params.get("allow") or "1"
            done.append(a.get("action"))
            print("relay opened:", a.get("action"), a.get("parameters"))
            access_log(10, portal=portal if str(portal).isdigit() else 1)
        return self.reply(200, {"actions": done})

    def h_identify(self, body, q, raw):
        user_id, card = q.get("user_id"), q.get("card")
        with LOCK:
            if card:
                c = next((c for c in rows("cards") if str(c.get("value")) == card), None)
                user_id = c and c.get("user_id")
            user = next((u for u in rows("users") if str(u.get("id")) == str(user_id)), None)
        now = int(time.time())
        if user is None:
            event = 3
        elif (user.get("begin_time") or 0) and now < int(user["begin_time"]) or (user.get("end_time") or 0) and now > int(user["end_time"]):
            event = 6
        else:
            event = 7
        return self.reply(200, access_log(event, user_id if user else 0, card or 0, q.get("portal", 1)))

    # configuration and misc
    def h_set_configuration(self, body, q, raw):
        if isinstance(body.get("monitor"), dict):
            MONITOR.update({k: v for k, v in body["monitor"].items() if v is not None})
            MONITOR.setdefault("hostname", self.client_address[0])
        return self.reply(200, {})

    def h_get_configuration(self, body, q, raw):
        return self.reply(200, {"monitor": MONITOR})

    def h_set_system_time(self, body, q, raw):
        return self.reply(200, {})

    def h_system_information(self, body, q, raw):
        return self.reply(200, {"serial": str(ARGS.device_id), "device_id": ARGS.device_id, "time": int(time.time())})

    def h_user_set_image(self, body, q, raw):
        IMAGES[q.get("user_id")] = raw
        return self.reply(200, {"success": True, "size": len(raw)})

    def h_user_get_image(self, body, q, raw):
        return self.reply(200, IMAGES.get(q.get("user_id"), b""))

    def h_logo_change(self, body, q, raw):
        return self.reply(200, {"size": len(raw)})

    def h_remote_enroll(self, body, q, raw):
        uid = int(body.get("user_id") or 0)
        digest = hashlib.sha256(("%s-%s" % (uid, time.time())).encode()).digest()
        if body.get("type") == "card":
            value = int.from_bytes(digest[:4], "big")
            return self.reply(200, {"user_id": uid, "device_id": ARGS.device_id, "card_value": value, "success": True})
        template = base64.b64encode(digest * 16).decode()
        with LOCK:
            if body.get("save"):
                NEXT_ID[0] += 1
                rows("templates").append({"id": NEXT_ID[0], "user_id": uid, "finger_position": 0,
                                          "finger_type": 1 if body.get("panic_finger") else 0, "template": template})
            ENROLL.update({"enroller_state": "NORMAL_STATE", "last_enroll": True, "last_enroll_error": "UNKNOWN"})
        return self.reply(200, {"user_id": uid, "device_id": ARGS.device_id, "template": template, "success": True,
                                "fingerprints": []} if body.get("sync") else {})

    def h_enroller_state(self, body, q, raw):
        return self.reply(200, ENROLL)

    def log_message(self, fmt, *a):
        print("%s %s" % (self.address_string(), fmt % a))


def main():
    global ARGS
    p = argparse.ArgumentParser()
    p.add_argument("--port", type=int, default=8080)
    p.add_argument("--device-id", type=int, default=9001)
    p.add_argument("--user", default="admin")
    p.add_argument("--password", default="admin")
    ARGS = p.parse_args()
    OBJECTS["devices"] = [{"id": ARGS.device_id, "name": "Stand-in Control iD", "ip": "127.0.0.1", "public_key": ""}]
    print("Control iD stand-in on 127.0.0.1:%d (device %d)" % (ARGS.port, ARGS.device_id))
    ThreadingHTTPServer(("127.0.0.1", ARGS.port), Handler).serve_forever()


if __name__ == "__main__":
    main()
