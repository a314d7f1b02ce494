#!/bin/bash
# 测试：用新建的数据库集群启动站点，装入 tests/data.sql，运行 tests，然后停止站点。
set -e
cd "$(dirname "$0")"
export DB=$(mktemp -d /tmp/shop-test.XXXXXX)
./start.sh &
SITE=$!
trap 'kill $SITE; wait $SITE; rm -rf "$DB"' EXIT
until curl -sf -o /dev/null http://127.0.0.1:8080/Admin/FrameBottom.aspx; do
    kill -0 $SITE 2>/dev/null || exit 1
    sleep 2
done
psql -q -h 127.0.0.1 -p 54329 -U postgres -d shop -v ON_ERROR_STOP=1 -f tests/data.sql
dotnet test tests -nologo
