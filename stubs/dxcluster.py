#!/usr/bin/env python3
"""Stand-in for the DX cluster (a server, stubs/): a small telnet-style cluster on
127.0.0.1:7300.

The first line of a connection is the login call. "dx CALL FREQ COMMENT" goes to every
logged-in connection as a spot line: spotter with ':' from index 6, frequency right-aligned to
end at 23, call from 25, comment 39-68, time "HHmmZ" (UTC now) 70-74. show/filter,
accept/spots and clear/spots answer from that connection's own filter lines; any other command
is answered as unknown. Lines may end in "\\r\\n" or "\\n\\r".
"""
import re
import socketserver
import threading
import time

users = {}
lock = threading.Lock()


def spot_line(spotter, freq, call, comment):
    return "DX de %-9s%9.9s %-13.13s %-30.30s %sZ" % (spotter[:8] + ":", freq, call, comment, time.strftime("%H%M", time.gmtime()))


class Connection(socketserver.StreamRequestHandler):
    def send(self, text):
        self.wfile.write((text + "\r\n").encode("utf-8"))

    def handle(self):
        self.wfile.write(b"login: ")
        call, filters = None, []
        for raw in self.rfile:
            for line in re.split(r"[\r\n]+", raw.decode("utf-8", "replace")):
                line = line.strip()
                if not line:
                    continue
                if call is None:
                    call = line.upper()
                    with lock:
                        users[self] = call
                    self.send("Hello %s, this is the DX cluster stand-in" % call)
                    self.send("%s de STUB-CLUSTER >" % call)
                    continue
                words = line.split()
                cmd = words[0].lower()
                if cmd == "dx" and len(words) >= 3:
                    try:
                        freq = "%.1f" % float(words[2])
                    except ValueError:
                        self.send("Error: frequency %s is not a number" % words[2])
                        continue
                    spot = spot_line(call, freq, words[1].upper(), " ".join(words[3:]))
                    with lock:
                        peers = list(users)
                    for peer in peers:
                        try:
                            peer.send(spot)
                        except OSError:
                            pass
                elif cmd in ("show/filter", "sh/filter"):
                    if filters:
                        for i, f in enumerate(filters, 1):
                            self.send("filter %d: %s" % (i, f))
                    else:
                        self.send("No filters defined")
                elif cmd.startswith("accept/") or cmd.startswith("reject/"):
                    filters.append(line)
                    self.send("filter %d: %s set" % (len(filters), line))
                elif cmd.startswith("clear/"):
                    self.send("%d filter(s) cleared" % len(filters))
                    filters = []
                else:
                    self.send("Sorry, unknown command: %s" % line)
        with lock:
            users.pop(self, None)


class Server(socketserver.ThreadingTCPServer):
    allow_reuse_address = True
    daemon_threads = True


if __name__ == "__main__":
    Server(("127.0.0.1", 7300), Connection).serve_forever()
