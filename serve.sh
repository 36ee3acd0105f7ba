#!/usr/bin/env bash
# bash serve.sh <App> [port]   serves the ASP.NET application folder out/<App> (or a folder given by its path)
# on http://127.0.0.1:<port>/ (default 8080): fastcgi-mono-server4 on 127.0.0.1:<port+1> behind nginx,
# its config, temp files, pid and logs in .serve/<port>/ beside the app folder. Ctrl+C or SIGTERM stops both.
set -euo pipefail
cd "$(dirname "$0")"
app=$1; [ -d "$app" ] || app=out/$1
app=$(cd "$app" && pwd); port=${2:-8080}; fcgi=$((port + 1))
run=$(dirname "$app")/.serve/$port; mkdir -p "$run"
cat > "$run/nginx.conf" <<EOF
daemon off; pid $run/nginx.pid; error_log $run/error.log; user root;
events {}
http {
  access_log $run/access.log;
  client_body_temp_path $run/body; fastcgi_temp_path $run/fastcgi; proxy_temp_path $run/proxy;
  scgi_temp_path $run/scgi; uwsgi_temp_path $run/uwsgi;
  server {
    listen 127.0.0.1:$port; root $app; index Default.aspx;
    location ~* ^/(App_Data|bin)/ { return 404; }
    location / {
      fastcgi_pass 127.0.0.1:$fcgi; fastcgi_index Default.aspx;
      include /etc/nginx/fastcgi_params;
      fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name; fastcgi_param PATH_INFO "";
    }
  }
}
EOF
trap 'kill $(jobs -p) 2>/dev/null || true' EXIT INT TERM
MONO_IOMAP=all fastcgi-mono-server4 /socket=tcp:127.0.0.1:$fcgi /applications=/:"$app" /logfile="$run/fastcgi.log" /printlog=false &
nginx -e "$run/error.log" -p "$run" -c "$run/nginx.conf" &
echo "serving $app on http://127.0.0.1:$port/"
wait -n
