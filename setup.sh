#!/usr/bin/env bash
# Installs what Bunker 1.0 needs on Debian (Mono, Xvfb, the stand-ins' packages) and starts the
# stand-ins: the display (Xvfb :99), the printer (cups with a PDF queue) and the SQL Server
# stand-in (stubs/sqlserver.py). Safe to run again: what is there already is kept.
set -e
cd "$(dirname "$0")"

need=""
for p in mono-complete xvfb xauth cups printer-driver-cups-pdf gss-ntlmssp poppler-utils imagemagick python3; do
    dpkg -s "$p" >/dev/null 2>&1 || need="$need $p"
done
if [ -n "$need" ]; then
    apt-get update
    DEBIAN_FRONTEND=noninteractive apt-get install -y --no-install-recommends $need
fi

# The code's four database host names are one server: this machine.
grep -q "db-server.example" /etc/hosts ||
    echo "127.0.0.1 db-server.example servidor.example dbserver.example dbhost.example" >> /etc/hosts

# Display.
x_up() { python3 -c "import socket; socket.socket(socket.AF_UNIX).connect('/tmp/.X11-unix/X99')" 2>/dev/null; }
if ! x_up; then
    rm -f /tmp/.X11-unix/X99 /tmp/.X99-lock   # left by an Xvfb that is gone
    (Xvfb :99 -screen 0 1024x768x24 >/dev/null 2>&1 &)
fi
for i in $(seq 1 30); do x_up && break; sleep 1; done

# Printer: a cups-pdf queue named PDF, the default; a printed page lands in ~/PDF.
lpstat -r 2>/dev/null | grep -q "is running" || cupsd
for i in $(seq 1 30); do lpstat -r 2>/dev/null | grep -q "is running" && break; sleep 1; done
lpstat -p PDF >/dev/null 2>&1 ||
    lpadmin -p PDF -v cups-pdf:/ -E -P /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd
lpadmin -d PDF

# SQL Server stand-in, reached with Windows sign-in made by gss-ntlmssp from stubs/ntlm_user.
if ! pgrep -f stubs/sqlserver.py >/dev/null; then
    (nohup python3 stubs/sqlserver.py > stubs/sqlserver.log 2>&1 &)
fi
for i in $(seq 1 30); do
    python3 -c "import socket; socket.create_connection(('127.0.0.1', ${BUNKER_TDS_PORT:-14330}), 1)" 2>/dev/null && break
    sleep 1
done
echo "setup: Xvfb on :99, printer PDF, SQL Server stand-in on 127.0.0.1:${BUNKER_TDS_PORT:-14330}"
