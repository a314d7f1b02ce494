#!/bin/bash
# 启动站点：没有数据库集群就建一个并装入 db/schema.sql、db/data.sql，编译，
# 用 nginx + mono-fastcgi-server4 在 http://127.0.0.1:8080/ 提供站点，直到停止（Ctrl+C）。
# DB=目录 可指定另一个集群（./test.sh 用它）。
set -e
cd "$(dirname "$0")"
ROOT=$PWD
DB=${DB:-$ROOT/.db/data}
RUN=$ROOT/.db/run
PG=/usr/lib/postgresql/15/bin
PSQL="psql -q -h 127.0.0.1 -p 54329 -U postgres -v ON_ERROR_STOP=1"
as_postgres() { runuser -u postgres -- "$@"; }

mkdir -p "$DB" "$RUN"
if [ ! -f "$DB/PG_VERSION" ]; then
    chown postgres "$DB"
    as_postgres $PG/initdb -A trust -U postgres -E UTF8 -D "$DB" >/dev/null
    NEW=1
fi
as_postgres $PG/pg_ctl -D "$DB" -l "$DB/server.log" -o "-h 127.0.0.1 -p 54329 -k $DB" -w start >/dev/null
stop() {
    kill $MONO $NGINX 2>/dev/null || true
    as_postgres $PG/pg_ctl -D "$DB" -m fast -w stop >/dev/null
}
trap stop EXIT
trap 'exit 0' INT TERM
if [ -n "$NEW" ]; then
    $PSQL -d postgres -c "CREATE DATABASE shop ENCODING 'UTF8' TEMPLATE template0"
    $PSQL -d shop -f db/schema.sql -f db/data.sql
fi

dotnet build Program.csproj -nologo -v q

MONO_IOMAP=all fastcgi-mono-server4 /applications=/:"$ROOT" /socket=tcp:127.0.0.1:9080 /printlog=false &
MONO=$!
cat > "$RUN/nginx.conf" <<CONF
worker_processes 1;
pid $RUN/nginx.pid;
error_log $RUN/nginx.log;
events { }
http {
    include /etc/nginx/mime.types;
    access_log off;
    server {
        listen 127.0.0.1:8080;
        root $ROOT;
        index Default.aspx;
        location ~* \.(aspx|axd)$ {
            include /etc/nginx/fastcgi_params;
            fastcgi_param PATH_INFO "";
            fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
            fastcgi_pass 127.0.0.1:9080;
        }
    }
}
CONF
nginx -p "$RUN" -c "$RUN/nginx.conf" -g 'daemon off;' &
NGINX=$!
echo "站点：http://127.0.0.1:8080/  后台：http://127.0.0.1:8080/Admin/AdminLogin.aspx"
wait
