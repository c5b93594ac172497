#!/usr/bin/env bash
# Starts or stops the stand-in servers (each bound to 127.0.0.1), one line each in SERVERS:
#   name|port|command
# Usage: bash stubs/servers.sh start|stop
# start: starts each server in the background unless its port already listens, and waits until it
# listens (log and pid in ${STUBS_RUN:-/tmp/quadador-stubs}/<name>.log/.pid); stop: ends the servers
# it started (by their pid files).
set -euo pipefail
cd "$(dirname "$0")"
RUN="${STUBS_RUN:-/tmp/quadador-stubs}"
SERVERS=(
  "HeadOffice|${HEADOFFICE_PORT:-8091}|python3 HeadOffice/headoffice.py"
  "WeChatPush|${WECHATPUSH_PORT:-8092}|python3 WeChatPush/wechatpush.py"
  "PayService|${PAYSERVICE_PORT:-8094}|python3 PayService/payservice.py"
  "SmsGateway|${SMSGATEWAY_PORT:-8093}|python3 SmsGateway/smsgateway.py"
  "HeadOfficeBackup|${HEADOFFICEBACKUP_PORT:-8095}|python3 HeadOfficeBackup/backup.py"
  "MailServer|${MAIL_PORT:-8025}|python3 MailServer/mailserver.py"
)

listens() { (exec 3<>"/dev/tcp/127.0.0.1/$1") 2>/dev/null; }

case "${1:-}" in
  start)
    mkdir -p "$RUN"
    for s in "${SERVERS[@]}"; do
      IFS='|' read -r name port cmd <<<"$s"
      if listens "$port"; then continue; fi
      nohup $cmd >"$RUN/$name.log" 2>&1 &
      echo $! >"$RUN/$name.pid"
      for _ in $(seq 100); do listens "$port" && break; sleep 0.1; done
      listens "$port" || { echo "$name did not start on port $port, see $RUN/$name.log" >&2; exit 1; }
    done
    ;;
  stop)
    for s in "${SERVERS[@]}"; do
      IFS='|' read -r name port cmd <<<"$s"
      if [ -f "$RUN/$name.pid" ]; then
        kill "$(cat "$RUN/$name.pid")" 2>/dev/null || true
        rm -f "$RUN/$name.pid"
      fi
    done
    ;;
  *)
    echo "usage: $0 start|stop" >&2
    exit 2
    ;;
esac
