#!/usr/bin/env bash
# Starts or stops the web sites: MelriRia (008) at / and, when it has been laid out, braleLin (007)
# at /reporting, under fastcgi-mono-server4 behind nginx on 127.0.0.1 (http 8080, https 8443).
# MariaDB is started first (scripts/db.sh) when it is not running. Beside them it starts the two hosts
# the jobs send files to: the backup's SFTP host (OpenSSH's sshd on 127.0.0.1:2222, user
# collector-backup, remote folder $RUN/sftp) and the nightly export's FTP host (pyftpdlib on
# 127.0.0.1:2121, user olpp, folder $RUN/ftp).
# Usage: scripts/site.sh start | stop     (build first: dotnet build Collector.sln lays out the sites)
set -euo pipefail
top=$(cd "$(dirname "$0")/.." && pwd)
RUN=${COLLECTOR_SITE_DIR:-/tmp/collector-site}
SITE008=$top/MelriRia/site
SITE007=$top/braleLin/site
SOCK=${COLLECTOR_DB_DIR:-/tmp/collector-mariadb}/mysqld.sock

stop() {
  if [ -f "$RUN/nginx.pid" ]; then nginx -c "$RUN/nginx.conf" -p "$RUN" -s stop 2>/dev/null || true; fi
  if [ -f "$RUN/fastcgi.pid" ]; then
    pid=$(cat "$RUN/fastcgi.pid")
    kill "$pid" 2>/dev/null || true
    for i in $(seq 1 20); do kill -0 "$pid" 2>/dev/null || break; sleep 0.5; done
    kill -9 "$pid" 2>/dev/null || true
    rm -f "$RUN/fastcgi.pid"
  fi
  for p in sshd ssh-agent ftp; do
    if [ -f "$RUN/$p.pid" ]; then kill "$(cat "$RUN/$p.pid")" 2>/dev/null || true; rm -f "$RUN/$p.pid"; fi
  done
}

# One GET of the service page over bash's /dev/tcp; true on a 2xx-4xx status line.
probe() {
  exec 3<>/dev/tcp/127.0.0.1/8080 2>/dev/null || return 1
  printf 'GET /CopsService.asmx HTTP/1.0\r\nHost: 127.0.0.1\r\n\r\n' >&3
  local line
  line=$(timeout 60 head -n 1 <&3 || true)
  exec 3>&-
  [[ "$line" =~ ^HTTP/1\.[01]\ [234] ]]
}

start() {
  [ -f "$SITE008/Global.asax" ] || { echo "no site at $SITE008: build MelriRia first" >&2; exit 1; }
  if ! mariadb-admin --no-defaults --socket="$SOCK" -uroot ping >/dev/null 2>&1; then
    bash "$top/scripts/db.sh" start
  fi
  stop
  mkdir -p "$RUN/logs" "$RUN/tmp"
  if [ ! -f "$RUN/cert.pem" ]; then
    openssl req -x509 -newkey rsa:2048 -nodes -days 365 -subj "/CN=127.0.0.1" \
      -keyout "$RUN/key.pem" -out "$RUN/cert.pem" >/dev/null 2>&1
  fi

  # SFTP host of the backup (RSYNC_* settings): its host key and the key of the RSYNC user made at
  # first start; the site's sftp finds the user's key in an ssh-agent (SSH_AUTH_SOCK).
  id collector-backup >/dev/null 2>&1 || useradd --system --no-create-home --shell /usr/sbin/nologin --password '*' collector-backup
  mkdir -p "$RUN/ssh" "$RUN/sftp" /run/sshd
  chown collector-backup "$RUN/sftp"
  [ -f "$RUN/ssh/host_key" ] || ssh-keygen -q -t ed25519 -N '' -f "$RUN/ssh/host_key"
  [ -f "$RUN/ssh/id_ed25519" ] || ssh-keygen -q -t ed25519 -N '' -C collector-backup -f "$RUN/ssh/id_ed25519"
  cp "$RUN/ssh/id_ed25519.pub" "$RUN/ssh/authorized_keys"
  cat >"$RUN/ssh/sshd_config" <<EOF
ListenAddress 127.0.0.1:2222
HostKey $RUN/ssh/host_key
PidFile $RUN/sshd.pid
AuthorizedKeysFile $RUN/ssh/authorized_keys
StrictModes no
UsePAM no
PasswordAuthentication no
KbdInteractiveAuthentication no
AllowUsers collector-backup
Subsystem sftp internal-sftp
ForceCommand internal-sftp -d $RUN/sftp
EOF
  /usr/sbin/sshd -f "$RUN/ssh/sshd_config" -E "$RUN/logs/sshd.log"
  rm -f "$RUN/ssh/agent.sock"
  ssh-agent -a "$RUN/ssh/agent.sock" | sed -n 's/^SSH_AGENT_PID=\([0-9]*\).*/\1/p' >"$RUN/ssh-agent.pid"
  SSH_AUTH_SOCK="$RUN/ssh/agent.sock" ssh-add -q "$RUN/ssh/id_ed25519"

  # FTP host of the nightly online payment export (FTP_OLPP_UPLOAD_LOGIN_* settings).
  mkdir -p "$RUN/ftp"
  (exec /usr/bin/python3 -m pyftpdlib -i 127.0.0.1 -p 2121 -w -d "$RUN/ftp" -u olpp -P olpp \
      </dev/null >"$RUN/logs/ftp.log" 2>&1) &
  echo $! >"$RUN/ftp.pid"

  apps="/:$SITE008"
  if [ -d "$SITE007" ]; then apps="$apps,/reporting:$SITE007"; fi

  # exec keeps one pid from the subshell through the wrapper script to mono, so stop can kill it.
  (cd "$RUN" && SSH_AUTH_SOCK="$RUN/ssh/agent.sock" MONO_IOMAP=all exec fastcgi-mono-server4 /applications="$apps" \
      /socket=tcp:127.0.0.1:9000 /loglevels=Standard </dev/null >"$RUN/logs/fastcgi.log" 2>&1) &
  echo $! >"$RUN/fastcgi.pid"

  cat >"$RUN/nginx.conf" <<EOF
worker_processes 1;
pid $RUN/nginx.pid;
error_log $RUN/logs/error.log;
events { worker_connections 256; }
http {
  access_log $RUN/logs/access.log;
  client_body_temp_path $RUN/tmp/body;
  fastcgi_temp_path $RUN/tmp/fastcgi;
  proxy_temp_path $RUN/tmp/proxy;
  uwsgi_temp_path $RUN/tmp/uwsgi;
  scgi_temp_path $RUN/tmp/scgi;
  client_max_body_size 50m;
  fastcgi_read_timeout 600s;
  server {
    listen 127.0.0.1:8080;
    listen 127.0.0.1:8443 ssl;
    ssl_certificate $RUN/cert.pem;
    ssl_certificate_key $RUN/key.pem;
    root $SITE008;
    location / {
      fastcgi_pass 127.0.0.1:9000;
      include /etc/nginx/fastcgi_params;
      fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
      fastcgi_param PATH_INFO "";
    }
  }
}
EOF
  nginx -c "$RUN/nginx.conf" -p "$RUN"

  # Wait until the application answers (the first request compiles Global.asax).
  for i in $(seq 1 120); do
    if probe; then echo "site up (http://127.0.0.1:8080/, https://127.0.0.1:8443/)"; return 0; fi
    sleep 1
  done
  echo "site did not answer; see $RUN/logs" >&2
  exit 1
}

case "${1:-start}" in
  start) start ;;
  stop) stop ;;
  *) echo "usage: $0 start|stop" >&2; exit 2 ;;
esac
