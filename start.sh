#!/usr/bin/env bash
# Builds the site and serves the Export XML for Tally page on 127.0.0.1: MariaDB (its database, user
# and schema made where missing), fastcgi-mono-server4 and nginx in front of it.
set -e
cd "$(dirname "$0")"
site=$PWD/src run=$PWD/.run port=${PORT:-8080} fastcgi=${FASTCGI_PORT:-9000}
dotnet build src -nologo -v q
mysqladmin ping >/dev/null 2>&1 || service mariadb start
mysql -e "CREATE DATABASE IF NOT EXISTS finance; CREATE USER IF NOT EXISTS 'finance'@'127.0.0.1' IDENTIFIED BY 'finance';
    GRANT ALL ON finance.* TO 'finance'@'127.0.0.1';"
mysql finance < db/schema.sql
mkdir -p "$run"
[ -f "$run/fastcgi.pid" ] && kill "$(cat "$run/fastcgi.pid")" 2>/dev/null && sleep 1
fastcgi-mono-server4 /applications=/:"$site" /socket=tcp:127.0.0.1:$fastcgi > "$run/fastcgi.log" 2>&1 &
echo $! > "$run/fastcgi.pid"
cat > "$run/nginx.conf" <<EOF
pid $run/nginx.pid;
error_log $run/nginx.log;
events {}
http {
    access_log off;
    server {
        listen 127.0.0.1:$port;
        root $site;
        location / {
            fastcgi_pass 127.0.0.1:$fastcgi;
            include /etc/nginx/fastcgi_params;
            fastcgi_param PATH_INFO "";
            fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
        }
    }
}
EOF
nginx -c "$run/nginx.conf" -s reload 2>/dev/null || nginx -c "$run/nginx.conf"
page=http://127.0.0.1:$port/FinanceMod/ExportXMLForTally.aspx
for i in $(seq 60); do curl -sf -o /dev/null "$page" && break; sleep 2; done
echo "$page"
