#!/bin/bash
# Starts the web app with its stand-ins, all on 127.0.0.1: the app on :8700 (nginx in front of fastcgi-mono-server4 on :8703),
# the bug-tracker stand-in on :8701 and the error-log stand-in on :8702 (it records to .run/errors.log).
# Builds first if needed. Ctrl-C stops everything; "./start.sh stop" stops what an earlier start left running.
cd "$(dirname "$0")" && ROOT=$PWD && RUN=$ROOT/.run
stop() { for f in "$RUN"/*.pid; do [ -f "$f" ] && kill "$(cat "$f")" 2>/dev/null; rm -f "$f"; done; }
stop
[ "$1" = stop ] && exit 0
if [ ! -f web/bin/Web.dll ] || [ ! -f stubs/BugTracker/bin/BugTracker.exe ] || [ ! -f stubs/ErrorLogService/bin/ErrorLogService.exe ]; then
  dotnet build all.slnx --nologo -v q || exit 1
fi
mkdir -p "$RUN"
mono stubs/BugTracker/bin/BugTracker.exe 8701 > "$RUN/tracker.log" 2>&1 & echo $! > "$RUN/tracker.pid"
mono stubs/ErrorLogService/bin/ErrorLogService.exe 8702 "$RUN/errors.log" > "$RUN/errorlog.log" 2>&1 & echo $! > "$RUN/errorlog.pid"
(cd web && exec fastcgi-mono-server4 /applications=/:"$ROOT/web" /socket=tcp:127.0.0.1:8703 > "$RUN/fastcgi.log" 2>&1) & echo $! > "$RUN/fastcgi.pid"
cat > "$RUN/nginx.conf" <<CONF
daemon off; pid $RUN/nginx.pid.run; error_log $RUN/nginx-error.log; events {}
http { access_log $RUN/access.log; client_body_temp_path $RUN; fastcgi_temp_path $RUN; proxy_temp_path $RUN; uwsgi_temp_path $RUN; scgi_temp_path $RUN;
  server { listen 127.0.0.1:8700; root $ROOT/web;
    location / { include /etc/nginx/fastcgi_params; fastcgi_param PATH_INFO ""; fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
                 fastcgi_pass 127.0.0.1:8703; } } }
CONF
nginx -c "$RUN/nginx.conf" -p "$RUN" & echo $! > "$RUN/nginx.pid"
for i in $(seq 90); do
  [ "$(curl -s -o /dev/null -w '%{http_code}' http://127.0.0.1:8700/Home/ContactUs)" = 200 ] && break; sleep 1
done
echo "The app: http://127.0.0.1:8700/  Sign in as alice@example.com / alice (or bob@example.com / bob, carol@example.com / carol)."
echo "Errors sent to the error log: $RUN/errors.log. Ctrl-C stops everything."
trap 'stop; exit 0' INT TERM
wait
