#!/usr/bin/env python3
"""Stand-in for SQL Server, instance SQLEXPRESS, for Bunker 1.0 on this machine.

Not SQL Server: a small working replacement. It answers the SQL Server Browser on UDP
127.0.0.1:1434 with the instance's TCP port, and speaks on 127.0.0.1 the part of TDS 7.4 that
Mono's SqlClient uses: prelogin without encryption, the login (Windows sign-in is not rebuilt:
the integrated login is accepted as it comes), SQL batch, sp_executesql RPC, result rows, row
counts and errors. Every statement runs, with its parameters bound, on SQLite, in one database
file made from src/Bunker.sql on first start. Python 3 standard library only.

Settings: BUNKER_DB (the database file, default stubs/bunker.db), BUNKER_TDS_PORT (default 14330).
"""
import os
import re
import socket
import socketserver
import sqlite3
import struct
import threading

HERE = os.path.dirname(os.path.abspath(__file__))
SCHEMA = os.path.join(HERE, "..", "src", "Bunker.sql")
DB_FILE = os.environ.get("BUNKER_DB", os.path.join(HERE, "bunker.db"))
PORT = int(os.environ.get("BUNKER_TDS_PORT", "14330"))
INSTANCE = "SQLEXPRESS"
COLLATION = bytes([0x09, 0x04, 0xD0, 0x00, 0x34])  # Latin1_General_CI_AS, code page 1252
SP_EXECUTESQL = 10

LOCK = threading.Lock()


def open_database():
    new = not os.path.exists(DB_FILE)
    db = sqlite3.connect(DB_FILE, check_same_thread=False, isolation_level=None)
    if new:
        with open(SCHEMA, encoding="utf-8") as f:
            schema = f.read()
        db.executescript(re.sub(r"INT\s+IDENTITY\s*\(\s*1\s*,\s*1\s*\)\s+PRIMARY\s+KEY",
                                "INTEGER PRIMARY KEY AUTOINCREMENT", schema, flags=re.I))
    return db


DB = None


# ---- TDS values -------------------------------------------------------------------------

def b_varchar(s):
    return bytes([len(s)]) + s.encode("utf-16-le")


def us_varchar(s):
    return struct.pack("<H", len(s)) + s.encode("utf-16-le")


def envchange(kind, new, old):
    body = bytes([kind]) + new + old
    return b"\xe3" + struct.pack("<H", len(body)) + body


def done(token, status, count=0):
    return bytes([token]) + struct.pack("<HHQ", status, 0, count)


DONE, DONEPROC, DONEINPROC = 0xFD, 0xFE, 0xFF
MORE, ERROR, COUNT = 0x01, 0x02, 0x10


def error(text):
    body = (struct.pack("<iBB", 50000, 1, 16) + us_varchar(text) + b_varchar(INSTANCE)
            + b_varchar("") + struct.pack("<i", 1))
    return b"\xaa" + struct.pack("<H", len(body)) + body


class Reader:
    def __init__(self, data, pos=0):
        self.data, self.pos = data, pos

    def take(self, n):
        raw = self.data[self.pos:self.pos + n]
        self.pos += n
        return raw

    def unpack(self, fmt):
        return struct.unpack(fmt, self.take(struct.calcsize(fmt)))[0]

    def value(self):
        """One TYPE_INFO and its value, as an RPC parameter carries it."""
        kind = self.unpack("<B")
        if kind in (0x26, 0x6D, 0x68):  # INTN, FLTN, BITN
            self.take(1)
            raw = self.take(self.unpack("<B"))
            if not raw:
                return None
            if kind == 0x6D:
                return struct.unpack("<d" if len(raw) == 8 else "<f", raw)[0]
            return int.from_bytes(raw, "little", signed=True)
        if kind in (0xE7, 0xEF, 0xA7, 0xAF):  # NVARCHAR, NCHAR, BIGVARCHR, BIGCHAR
            size = self.unpack("<H")
            self.take(5)
            if size == 0xFFFF:  # (MAX): partly length-prefixed chunks
                if self.unpack("<Q") == 0xFFFFFFFFFFFFFFFF:
                    return None
                raw = b""
                while True:
                    n = self.unpack("<I")
                    if n == 0:
                        break
                    raw += self.take(n)
            else:
                n = self.unpack("<H")
                if n == 0xFFFF:
                    return None
                raw = self.take(n)
        elif kind in (0x23, 0x63):  # TEXT, NTEXT
            self.take(4 + 5)
            n = self.unpack("<I")
            if n == 0xFFFFFFFF:
                return None
            raw = self.take(n)
        else:
            raise ValueError("parameter type 0x%02X is not served by this stand-in" % kind)
        return raw.decode("utf-16-le" if kind in (0xE7, 0xEF, 0x63) else "cp1252")


def column_kind(values):
    values = [v for v in values if v is not None]
    if values and all(isinstance(v, int) for v in values):
        return "int" if all(-2**31 <= v < 2**31 for v in values) else "bigint"
    if values and all(isinstance(v, (int, float)) for v in values):
        return "float"
    return "text"


def result_set(description, rows):
    kinds = [column_kind([r[i] for r in rows]) for i in range(len(description))]
    out = b"\x81" + struct.pack("<H", len(kinds))
    for (name, *_), kind in zip(description, kinds):
        info = {"int": b"\x26\x04", "bigint": b"\x26\x08", "float": b"\x6d\x08",
                "text": b"\xe7" + struct.pack("<H", 8000) + COLLATION}[kind]
        out += struct.pack("<IH", 0, 1) + info + b_varchar(name[:128])
    for row in rows:
        out += b"\xd1"
        for v, kind in zip(row, kinds):
            if kind in ("int", "bigint"):
                size = 4 if kind == "int" else 8
                out += b"\x00" if v is None else bytes([size]) + int(v).to_bytes(size, "little", signed=True)
            elif kind == "float":
                out += b"\x00" if v is None else b"\x08" + struct.pack("<d", float(v))
            elif v is None:
                out += b"\xff\xff"
            else:
                raw = str(v).encode("utf-16-le")[:8000]
                out += struct.pack("<H", len(raw)) + raw
    return out


def execute(sql, params):
    """Runs one statement on SQLite: its tokens, the status of the DONE that ends it, its row count."""
    try:
        with LOCK:
            cursor = DB.execute(sql, params)
            rows = cursor.fetchall() if cursor.description else None
            count = len(rows) if rows is not None else max(cursor.rowcount, 0)
    except Exception as e:  # SQLite's own text becomes the SqlException's message
        return error(str(e)), ERROR, 0
    return (result_set(cursor.description, rows) if rows is not None else b""), COUNT, count


# ---- TDS messages -----------------------------------------------------------------------

def prelogin_reply():
    options = [(0, bytes([15, 0, 0x07, 0xD0, 0, 0])),  # version
               (1, b"\x02"),  # encryption: not supported
               (2, b"\x00"), (3, b""), (4, b"\x00")]
    start = 5 * len(options) + 1
    head = body = b""
    for token, value in options:
        head += struct.pack(">BHH", token, start + len(body), len(value))
        body += value
    return head + b"\xff" + body


def login_reply(packet_size):
    ack = b"\x01" + bytes([0x74, 0, 0, 0x04]) + b_varchar("Microsoft SQL Server") + bytes([15, 0, 7, 0xD0])
    return (envchange(1, b_varchar("Bunker"), b_varchar("master"))
            + envchange(7, bytes([len(COLLATION)]) + COLLATION, b"\x00")
            + envchange(4, b_varchar(str(packet_size)), b_varchar("4096"))
            + b"\xad" + struct.pack("<H", len(ack)) + ack
            + done(DONE, 0))


def skip_headers(data):
    return struct.unpack("<I", data[:4])[0]


def rpc_reply(data):
    r = Reader(data, skip_headers(data))
    n = r.unpack("<H")
    proc = r.unpack("<H") if n == 0xFFFF else r.take(2 * n).decode("utf-16-le").lower()
    if proc not in (SP_EXECUTESQL, "sp_executesql"):
        return error("procedure %s is not served by this stand-in" % proc) + done(DONEPROC, ERROR)
    r.take(2)
    values = []
    while r.pos < len(data):
        name = r.take(2 * r.unpack("<B")).decode("utf-16-le")
        r.take(1)
        values.append((name, r.value()))
    sql = values[0][1]
    params = {name.lstrip("@"): value for name, value in values[2:]}
    tokens, status, count = execute(sql, params)
    if status & ERROR:
        return tokens + done(DONEPROC, ERROR)
    return tokens + done(DONEINPROC, MORE | COUNT, count) + b"\x79" + struct.pack("<i", 0) + done(DONEPROC, 0)


class Session(socketserver.StreamRequestHandler):
    def read_message(self):
        kind, data = None, b""
        while True:
            head = self.rfile.read(8)
            if len(head) < 8:
                return None, None
            kind, status, length = struct.unpack(">BBH", head[:4])
            data += self.rfile.read(length - 8)
            if status & 0x01:
                return kind, data

    def send(self, payload):
        size = self.packet_size - 8
        chunks = [payload[i:i + size] for i in range(0, len(payload), size)] or [b""]
        for number, chunk in enumerate(chunks, 1):
            last = number == len(chunks)
            self.wfile.write(struct.pack(">BBHHBB", 0x04, 1 if last else 0, len(chunk) + 8, 0, number % 256, 0) + chunk)
        self.wfile.flush()

    def handle(self):
        self.packet_size = 4096
        while True:
            kind, data = self.read_message()
            if kind is None:
                return
            if kind == 0x12:  # PRELOGIN
                self.send(prelogin_reply())
            elif kind == 0x10:  # LOGIN7
                size = struct.unpack("<I", data[8:12])[0]
                self.send(login_reply(size))
                self.packet_size = size
            elif kind == 0x01:  # SQL batch
                tokens, status, count = execute(data[skip_headers(data):].decode("utf-16-le"), {})
                self.send(tokens + done(DONE, status, count))
            elif kind == 0x03:  # RPC
                self.send(rpc_reply(data))
            elif kind == 0x06:  # attention
                self.send(done(DONE, 0x20))
            else:
                self.send(error("message type 0x%02X is not served by this stand-in" % kind) + done(DONE, ERROR))


class Browser(socketserver.BaseRequestHandler):
    def handle(self):
        data, sock = self.request
        asked = data[1:].rstrip(b"\x00").decode("latin-1").upper()
        if data[:1] in (b"\x02", b"\x03") or (data[:1] == b"\x04" and asked == INSTANCE):
            text = ("ServerName;%s;InstanceName;%s;IsClustered;No;Version;15.0.2000.5;tcp;%d;;"
                    % (socket.gethostname(), INSTANCE, PORT)).encode("ascii")
            sock.sendto(b"\x05" + struct.pack("<H", len(text)) + text, self.client_address)


class TcpServer(socketserver.ThreadingTCPServer):
    allow_reuse_address = True
    daemon_threads = True


def main():
    global DB
    DB = open_database()
    tds = TcpServer(("127.0.0.1", PORT), Session)
    browser = socketserver.ThreadingUDPServer(("127.0.0.1", 1434), Browser)
    threading.Thread(target=browser.serve_forever, daemon=True).start()
    print("SQL Server stand-in: TDS on 127.0.0.1:%d, browser on UDP 1434, database %s" % (PORT, DB_FILE), flush=True)
    tds.serve_forever()


if __name__ == "__main__":
    main()
