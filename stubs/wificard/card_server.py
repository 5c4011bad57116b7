#!/usr/bin/python3
"""Stand-in for the two Wi-Fi SD cards the program reads in import mode 3 (mEzShareManager and
mKCardManager): a small HTTP server that answers each card's requests from a folder of photos.

    card_server.py FOLDER [PORT] [MAC] [SECONDS]

FOLDER holds one sub-folder per day (yyyyMMdd) with the photos, as the card's DCIM folder does.
PORT 0 (the default) takes a free port; the port in use is printed on the first line of stdout.
MAC is the card's MAC address (default 00:11:22:33:44:55). It listens on 127.0.0.1 only and,
given SECONDS, stops by itself after that long.
A photo that cannot be read (e.g. a dangling link) is listed but answers 404, as a bad card read.

ezShare:  /publicdir/sendurl?client=1&password=P   login and MAC
          /client?command=GetFolders&FolderType=0  day folders
          /client?command=GetFiles&folderDir=D&showFileType=0   photos, each with its imgURL
K-card:   /cgi-bin/kcard_status.pl                 status page with the MAC
          /cgi-bin/wifi_filelist?fn=/mnt/sd/DCIM/[D/]   folders (type 1) or photos (type 0)
both:     /sd/DCIM/D/NAME                          the photo itself
"""
import os
import sys
import threading
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import urlsplit, parse_qs

FOLDER = sys.argv[1]
PORT = int(sys.argv[2]) if len(sys.argv) > 2 else 0
MAC = sys.argv[3] if len(sys.argv) > 3 else "00:11:22:33:44:55"
SECONDS = float(sys.argv[4]) if len(sys.argv) > 4 else 0


def days():
    return sorted(d for d in os.listdir(FOLDER) if os.path.isdir(os.path.join(FOLDER, d)))


def photos(day):
    path = os.path.join(FOLDER, day)
    return sorted(os.listdir(path)) if day in days() else []


class CardHandler(BaseHTTPRequestHandler):
    def do_GET(self):
        url = urlsplit(self.path)
        query = {k: v[0] for k, v in parse_qs(url.query).items()}
        base = "http://%s:%d" % self.server.server_address
        if url.path == "/publicdir/sendurl":
            login = "1" if query.get("password") == "admin" else "0"
            self.answer("<response><clientLogin>%s</clientLogin><mac>%s</mac></response>" % (login, MAC.replace(":", "")))
        elif url.path == "/client" and query.get("command") == "GetFolders":
            self.answer("<folders>" + "".join('<folder type="0"><name>%s</name></folder>' % d for d in days()) + "</folders>")
        elif url.path == "/client" and query.get("command") == "GetFiles":
            day = query.get("folderDir", "")
            self.answer("<photos>" + "".join('<photo type="0"><name>%s</name><imgURL><![CDATA[%s/sd/DCIM/%s/%s]]></imgURL></photo>'
                                             % (f, base, day, f) for f in photos(day)) + "</photos>")
        elif url.path == "/cgi-bin/kcard_status.pl":
            self.answer("<html><body><I><b>Wireless</b></I><br><I><b>MAC Address : </b></I>%s<br><I><b> Device Name : </b></I>K-card"
                        "<br><I><b>Firmware</b></I> 1.0</body></html>" % MAC)
        elif url.path == "/cgi-bin/wifi_filelist":
            day = query.get("fn", "")[len("/mnt/sd/DCIM/"):].strip("/")
            entries = [(f, "0") for f in photos(day)] if day else [(d, "1") for d in days()]
            self.answer("<filelist>\n" + "".join('<file name="%s" size="0" type="%s"/>\n' % e for e in entries) + "</filelist>")
        elif url.path.startswith("/sd/DCIM/"):
            try:
                with open(os.path.join(FOLDER, *url.path[len("/sd/DCIM/"):].split("/")), "rb") as f:
                    self.answer(f.read(), "image/jpeg")
            except OSError:
                self.send_error(404)
        else:
            self.send_error(404)

    def answer(self, body, kind="text/html"):
        data = body.encode() if isinstance(body, str) else body
        self.send_response(200)
        self.send_header("Content-Type", kind)
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)

    def log_message(self, *args):
        pass


server = ThreadingHTTPServer(("127.0.0.1", PORT), CardHandler)
print(server.server_address[1], flush=True)
if SECONDS:
    threading.Timer(SECONDS, server.shutdown).start()
server.serve_forever()
