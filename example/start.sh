#!/usr/bin/env bash
# 启动示例站点: Mono 的 ASP.NET FastCGI 服务 + nginx, http://127.0.0.1:8080/
cd "$(dirname "$0")"
fastcgi-mono-server4 /applications=/:. /socket=tcp:127.0.0.1:9000 &
trap "kill $!" EXIT
nginx -p "$PWD" -c nginx.conf
