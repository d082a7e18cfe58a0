# Sourced by test.sh and start.sh: installs what is missing, builds and starts the stand-ins that
# src/App.config names (the Web API replacement and the mail server), waits until they answer,
# and stops them by PID when the calling script exits.
set -euo pipefail
cd "$(dirname "${BASH_SOURCE[0]}")/.."

missing=()
for package in mono-devel libgdiplus xvfb xauth python3-aiosmtpd; do
    dpkg -s "$package" >/dev/null 2>&1 || missing+=("$package")
done
if [ ${#missing[@]} -gt 0 ]; then
    sudo=""; [ "$(id -u)" = 0 ] || sudo=sudo
    $sudo apt-get update
    DEBIAN_FRONTEND=noninteractive $sudo apt-get install -y "${missing[@]}"
fi

setting() { sed -n "s/.*key=\"$1\" value=\"\([^\"]*\)\".*/\1/p" src/App.config; }
web_api_url=$(setting WebApiUrl)
smtp_host=$(setting SmtpHostGestion)
smtp_port=$(setting SmtpPort)
export USER="${USER:-$(id -un)}"
export LANVORIO_MAILDIR="${LANVORIO_MAILDIR:-$PWD/.run/maildir}"
mkdir -p .run "$LANVORIO_MAILDIR"/{tmp,new,cur}

pids=()
stop_standins() { for pid in "${pids[@]}"; do kill "$pid" 2>/dev/null || true; done; }
trap stop_standins EXIT

dotnet build stubs/WebApi/WebApi.csproj -v q -nologo
dotnet stubs/WebApi/bin/Debug/net10.0/WebApi.dll --urls "$web_api_url" >.run/webapi.log 2>&1 &
pids+=($!)
/usr/bin/python3 -m aiosmtpd -n -l "$smtp_host:$smtp_port" -c aiosmtpd.handlers.Mailbox "$LANVORIO_MAILDIR" >.run/smtp.log 2>&1 &
pids+=($!)

/usr/bin/python3 - "$web_api_url" "$smtp_host" "$smtp_port" <<'PY'
import socket, sys, time, urllib.parse
url = urllib.parse.urlparse(sys.argv[1])
for host, port in ((url.hostname, url.port), (sys.argv[2], int(sys.argv[3]))):
    for _ in range(120):
        try:
            socket.create_connection((host, port), 1).close()
            break
        except OSError:
            time.sleep(0.5)
    else:
        sys.exit(f"{host}:{port} does not answer")
PY
