#!/usr/bin/env python3
"""替代品(replacement server): answers, on this machine, the web services the player calls.

It serves every host below from catalogue.json (beside this file), on 127.0.0.1 ports 80 and 443
(https with the certificate that start.sh makes). Covers, singer pictures and media are made here on
request, not stored. Each reply has the shape its caller cuts with GetMiddleText:

  api.php (api-one/api-three/music.api/music-api .example over https; api-two/lyric-api over http),
  always wrapped as  <callback>(...)  with "/" written as "\\/":
    types=search  [{rec},{rec},]   one record a song, each closed by "},"; key order per source:
        netease  {"id":N,"name","artist":[..],"album","pic_id":"P","url_id":N,"lyric_id":N,"source"}
        kugou    {"id":"H","name","artist","album","url_id","pic_id":"P","lyric_id","source"}
        tencent  {"id":"S","name","artist","album","pic_id":"P","url_id","lyric_id","source"}
        xiami    {"id":N,"name","artist","album","pic_id":N,"url_id":N,"lyric_id":N,"source"}
        baidu    {"id":"S","name","artist","album","pic_id":"P","url_id","lyric_id","source"}
    types=url     {"url":"..","size":N,"br":128}   ("" where the service has no link)
    types=pic     {"url":".."}                     (cut up to '"})')
    types=lyric   {"lyric":"[..]..\\n..","tlyric":""}
    types=playlist {"code":200,"playlist":{"tracks":[{"name",..,"id":N,"pst":0,"ar":[{"id","name","tns"}],
                   "al":{"id","name","picUrl","tns"},"vd":-1},..],"trackCount":N,"status":0,"name":"..","id":N}}
  search.kuwo.cn/r.s      try {var jsondata={'HIT':'N','abslist':[{'AARTIST':..,'tpay':'0'},..]};song(jsondata);}..
                          single-quoted, spaces written as &nbsp;
  antiserver.kuwo.cn/anti.s   the bare media link
  m.kuwo.cn/newh5/singles/songinfoandlrc   {"status":200,"data":{"lrclist":[{"lineLyric":"..","time":"12.34"},..]}}
  api-four.example/apiQ/song/urls   {"result":100,"data":{"<id>":"http://.."},"extra":1}
  wwwapi.kugou.com/yy/index.php     <callback>({"status":1,"data":{"hash":"..","play_url":"..","authors":[..]}});
  cgi.kg.qq.com kg_ugc_get_homepage  callback_0({"code": 0, "data": {"nickname": "..", "sCityId": "..",
                          "ugclist": [{ "albumid": "", "shareid": "..", "stralbumid": "", "title": "..", "ugcmask": 0 }, ..]}})
                          8 a page by start=1,2,..; then "ugclist": [].   kg_ugc_getdetail: {"code": 0, "data":
                          {"cover": "..", "ctime": N, "playurl": "..", "playurl_video": "..", "poi_id": ""}}
  image-search.example/search   a PNG of the singer, 404 for an unknown one
  epidemic.example/api/summary  {"confirmed":N,"suspected":N,"cured":N,"dead":N,"updateTime":".."}
  media.example  /cover/<key>.png, /media/<source>/<id>.<ext> (silent MP3 frames, 16000 bytes a second)
"""
import functools, json, os, ssl, struct, sys, threading, zlib
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import urlparse, parse_qs, unquote

HERE = os.path.dirname(os.path.abspath(__file__))
MEDIA = "http://media.example"
SOURCES = ["netease", "kuwo", "kugou", "tencent", "xiami", "baidu"]

with open(os.path.join(HERE, "catalogue.json"), encoding="utf-8") as f:
    CAT = json.load(f)
SONGS = list(CAT["songs"])
for s in CAT.get("series", []):
    for n in range(1, s["count"] + 1):
        i = s["first_id"] + n
        SONGS.append(dict(s, id=i, name=s["name"].format(n=n), pic_id=str(i * 10), lyric="[00:00.00]" + s["name"].format(n=n)))
BY_ID = {s["id"]: s for s in SONGS}


def sid(source, song):
    """The song's id on a service."""
    i = song["id"]
    return {"kugou": "%032X" % i, "tencent": "qq%d" % i, "baidu": "bd%d" % i}.get(source, str(i))


def find(source, text):
    for s in SONGS:
        if source in s["on"] and sid(source, s) == text:
            return s
    return None


def dumps(v):
    return json.dumps(v, ensure_ascii=False, separators=(",", ":")).replace("/", "\\/")


def media_url(source, song, ext="mp3"):
    if source in song.get("dead", []):
        return "%s/media/missing/%s.%s" % (MEDIA, sid(source, song), ext)
    return "%s/media/%s/%s.%s" % (MEDIA, source, sid(source, song), ext)


def record(source, s):
    i, key = s["id"], sid(source, s)
    head = [("id", i if source in ("netease", "xiami") else key), ("name", s["name"]), ("artist", [s["artist"]]), ("album", s["album"])]
    pic = ("pic_id", int(s["pic_id"]) if source == "xiami" else s["pic_id"])
    url = ("url_id", i if source in ("netease", "xiami") else key)
    lyric = ("lyric_id", i if source in ("netease", "xiami") else key)
    tail = [url, pic, lyric] if source == "kugou" else [pic, url, lyric]
    return dumps(dict(head + tail + [("source", source)]))


def matches(source, word):
    word = word.lower()
    return [s for s in SONGS if source in s["on"] and (word in s["name"].lower() or word in s["artist"].lower())]


def lrc_lines(text):
    for line in text.split("\n"):
        if line.startswith("[") and line[1:3].isdigit():
            tags, rest = [], line
            while rest.startswith("[") and rest[1:3].isdigit():
                tags.append(rest[1:rest.index("]")])
                rest = rest[rest.index("]") + 1:]
            for t in tags:
                m, sec = t.split(":")
                yield int(m) * 60 + float(sec), rest


def api(q):
    types, source, cb = q.get("types", ""), q.get("source", "netease"), q.get("callback", "callback")
    if types == "search":
        count, page = int(q.get("count", 30)), int(q.get("pages", 1))
        found = matches(source, q.get("name", ""))[(page - 1) * count: page * count]
        body = "[" + "".join(record(source, s) + "," for s in found) + "]"
    elif types == "url":
        s = find(source, q.get("id", ""))
        ok = s and source not in s.get("nourl", [])
        body = dumps({"url": media_url(source, s) if ok else "", "size": s["duration"] * 16000 if ok else 0, "br": 128 if ok else -1})
    elif types == "pic":
        known = any(s["pic_id"] == q.get("id") for s in SONGS)
        body = dumps({"url": "%s/cover/%s.png" % (MEDIA, q["id"]) if known else ""})
    elif types == "lyric":
        s = find(source, q.get("id", ""))
        body = dumps({"lyric": s["lyric"] if s else "", "tlyric": ""})
    elif types == "playlist":
        pl = next((p for p in CAT["playlists"] if str(p["id"]) == q.get("id")), None)
        if pl is None:
            return None
        tracks = [{"name": s["name"], "id": s["id"], "pst": 0, "ar": [{"id": s["id"] % 1000, "name": s["artist"], "tns": []}],
                   "al": {"id": s["id"] // 10, "name": s["album"], "picUrl": "%s/cover/%s.png" % (MEDIA, s["pic_id"]), "tns": []}, "vd": -1}
                  for s in (BY_ID[i] for i in pl["songs"])]
        body = dumps({"code": 200, "playlist": {"tracks": tracks, "trackCount": len(tracks), "status": 0, "name": pl["name"], "id": pl["id"]}})
    else:
        return None
    return "%s(%s)" % (cb, body)


def kuwo_search(q):
    recs = []
    for s in matches("kuwo", q.get("SONGNAME", ""))[: int(q.get("rn", 30))]:
        nb = lambda t: t.replace(" ", "&nbsp;").replace("'", "\\'")
        recs.append("{'AARTIST':'%s','ALBUM':'%s','ALBUMID':'%d','ARTIST':'%s','ARTISTID':'%d','MUSICRID':'MUSIC_%d','MUTI_VER':'0',"
                    "'NAME':'%s','NEW':'0','SONGNAME':'%s','tpay':'0'}"
                    % (nb(s["artist"]), nb(s["album"]), s["id"] // 10, nb(s["artist"]), s["id"] % 1000, s["id"], nb(s["name"]), nb(s["name"])))
    return "try {var jsondata={'HIT':'%d','abslist':[%s]}; song(jsondata);}catch(e){jsonError(e)}" % (len(recs), ",".join(recs))


def wesing_user(uid):
    return next((u for u in CAT["wesing"] if u["uid"] == uid), None)


def wesing_page(q):
    u = wesing_user(q.get("share_uid", ""))
    if u is None:
        return None
    start = int(q.get("start", 1))
    recs = ["{ \"albumid\": \"\", \"shareid\": \"%s\", \"stralbumid\": \"\", \"title\": \"%s\", \"ugcmask\": %d }"
            % (r["shareid"], r["title"], 1 if r.get("video") else 0) for r in u["recordings"][(start - 1) * 8: start * 8]]
    return '%s({"code": 0, "data": {"nickname": "%s", "sCityId": "%s", "ugclist": [%s], "ugc_total_count": %d}, "msg": ""})' % (
        q.get("jsonpCallback", "callback"), u["nickname"], u["city"], ", ".join(recs), len(u["recordings"]))


def wesing_detail(shareid):
    for u in CAT["wesing"]:
        for r in u["recordings"]:
            if r["shareid"] == shareid:
                video = r.get("video", False)
                link = "%s/media/wesing/%s.%s" % (MEDIA, shareid, "mp4" if video else "m4a")
                return ('{"code": 0, "data": {"cover": "%s", "ctime": 1590000000, "kg_nick": "%s", "playurl": "%s", "playurl_video": "%s", '
                        '"poi_id": "", "song_name": "%s"}}' % ((MEDIA + "/cover/wesing-" + shareid + ".png").replace("/", "\\/"), u["nickname"],
                                                              "" if video else link.replace("/", "\\/"), link.replace("/", "\\/") if video else "", r["title"]))
    return None


@functools.lru_cache(maxsize=64)
def png(w, h, colour, stripes):
    """A w x h PNG of one colour, with light diagonal stripes when asked."""
    r, g, b = colour
    rows = []
    for y in range(h):
        row = bytearray(b"\0")
        for x in range(w):
            light = stripes and ((x + y) // 24) % 2 == 0
            row += bytes((min(r + 80, 255), min(g + 80, 255), min(b + 80, 255)) if light else (r, g, b))
        rows.append(bytes(row))
    chunk = lambda t, d: struct.pack(">I", len(d)) + t + d + struct.pack(">I", zlib.crc32(t + d) & 0xFFFFFFFF)
    return (b"\x89PNG\r\n\x1a\n" + chunk(b"IHDR", struct.pack(">IIBBBBB", w, h, 8, 2, 0, 0, 0))
            + chunk(b"IDAT", zlib.compress(b"".join(rows))) + chunk(b"IEND", b""))


def colour_of(key):
    h = zlib.crc32(key.encode())
    return (h & 0x7F) + 40, ((h >> 8) & 0x7F) + 40, ((h >> 16) & 0x7F) + 40


FRAME = b"\xff\xfb\x90\x00" + b"\0" * 413  # one silent MPEG-1 layer III frame, 128 kbit/s, 44.1 kHz


def media(path):
    """/media/<source>/<id>.<ext>: silent frames as long as the song."""
    parts = path.split("/")
    if len(parts) != 4:
        return None
    source, name = parts[2], parts[3].rsplit(".", 1)[0]
    if source == "wesing":
        seconds = 60 if wesing_detail(name) else None
    else:
        s = find(source, name)
        seconds = s["duration"] if s and source not in s.get("dead", []) else None
    if seconds is None:
        return None
    return FRAME * int(seconds * 16000 / len(FRAME))


class Handler(BaseHTTPRequestHandler):
    protocol_version = "HTTP/1.0"

    def log_message(self, *args):
        pass

    def reply(self, body, kind="text/plain; charset=utf-8", head=False):
        if body is None:
            self.send_response(404)
            self.send_header("Content-Length", "0")
            self.end_headers()
            return
        data = body.encode("utf-8") if isinstance(body, str) else body
        self.send_response(200)
        self.send_header("Content-Type", kind)
        self.send_header("Content-Length", str(len(data)))
        self.send_header("Connection", "close")
        self.end_headers()
        if not head:
            self.wfile.write(data)

    def do_HEAD(self):
        self.do_GET(head=True)

    def do_GET(self, head=False):
        url = urlparse(self.path)
        host = (self.headers.get("Host") or "").split(":")[0]
        q = {k: v[0] for k, v in parse_qs(url.query, keep_blank_values=True).items()}
        path = unquote(url.path)
        if url.path.endswith("/api.php"):
            return self.reply(api(q), head=head)
        if host == "search.kuwo.cn":
            return self.reply(kuwo_search(q), head=head)
        if host == "antiserver.kuwo.cn":
            s = find("kuwo", q.get("rid", ""))
            return self.reply(media_url("kuwo", s) if s else "", head=head)
        if host == "m.kuwo.cn":
            s = find("kuwo", q.get("musicId", ""))
            lines = [{"lineLyric": t, "time": "%.2f" % tm} for tm, t in sorted(lrc_lines(s["lyric"]))] if s else []
            return self.reply(json.dumps({"status": 200, "data": {"lrclist": lines}}, ensure_ascii=False, separators=(",", ":")), head=head)
        if host == "api-four.example":
            s = find("tencent", q.get("id", ""))
            return self.reply(json.dumps({"result": 100, "data": {q.get("id", ""): media_url("tencent", s, "m4a") if s else ""}, "extra": 1},
                                         separators=(",", ":")), head=head)
        if host == "wwwapi.kugou.com":
            s = find("kugou", q.get("hash", ""))
            data = {"hash": q.get("hash", ""), "song_name": s["name"] if s else "", "play_url": media_url("kugou", s) if s else "",
                    "authors": [{"author_name": s["artist"] if s else ""}]}
            return self.reply("%s(%s);" % (q.get("callback", "callback"), dumps({"status": 1, "err_code": 0, "data": data})), head=head)
        if host == "cgi.kg.qq.com":
            if "homepage" in url.path:
                return self.reply(wesing_page(q), head=head)
            return self.reply(wesing_detail(q.get("shareid", "")), head=head)
        if host == "image-search.example":
            c = tuple(CAT["singers"].get(q.get("word", ""), ())) or None
            return self.reply(png(480, 270, c, True) if c else None, "image/png", head)
        if host == "epidemic.example":
            return self.reply(json.dumps(CAT["epidemic"], separators=(",", ":")), head=head)
        if host == "media.example" and path.startswith("/cover/"):
            key = path[len("/cover/"):].rsplit(".", 1)[0]
            return self.reply(png(120, 120, colour_of(key), False), "image/png", head)
        if host == "media.example" and path.startswith("/media/"):
            return self.reply(media(path), "audio/mpeg", head)
        return self.reply(None)


def main():
    ThreadingHTTPServer.request_queue_size = 64
    http = ThreadingHTTPServer(("127.0.0.1", 80), Handler)
    https = ThreadingHTTPServer(("127.0.0.1", 443), Handler)
    ctx = ssl.SSLContext(ssl.PROTOCOL_TLS_SERVER)
    gen = os.path.join(HERE, "generated")
    ctx.load_cert_chain(os.path.join(gen, "server.crt"), os.path.join(gen, "server.key"))
    https.socket = ctx.wrap_socket(https.socket, server_side=True, do_handshake_on_connect=False)
    threading.Thread(target=https.serve_forever, daemon=True).start()
    print("serving", flush=True)
    http.serve_forever()


if __name__ == "__main__":
    sys.exit(main())
