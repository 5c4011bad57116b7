#!/usr/bin/env bash
# Starts the local stand-ins of the upload server on 127.0.0.1: MariaDB (for the MySQL server,
# database "ellafen", schema upload_server.sql) on port 3306 and an FTP server (pyftpdlib) on
# port 2121. Data lives under ${ELLAFEN_SERVERS:-/tmp/ellafen-servers}.
# Settings for the program (Setup): SQLURL 127.0.0.1, SQLPort 3306, SQLName dbuser,
# SQLPassword dbpass, SQLDBName ellafen; FtpURL 127.0.0.1, FtpPort 2121, FtpName test,
# FtpPassword test1234.
set -euo pipefail
HERE="$(cd "$(dirname "$0")" && pwd)"
ROOT="${ELLAFEN_SERVERS:-/tmp/ellafen-servers}"
mkdir -p "$ROOT/ftp"

if ! mysqladmin --socket="$ROOT/mysql.sock" -uroot ping >/dev/null 2>&1; then
    rm -rf "$ROOT/mysql"
    mariadb-install-db --user=root --datadir="$ROOT/mysql" --auth-root-authentication-method=normal >/dev/null
    mariadbd --user=root --datadir="$ROOT/mysql" --socket="$ROOT/mysql.sock" --bind-address=127.0.0.1 \
        --port=3306 >"$ROOT/mysql.log" 2>&1 &
    for i in $(seq 1 60); do
        mysqladmin --socket="$ROOT/mysql.sock" -uroot ping >/dev/null 2>&1 && break
        sleep 0.5
    done
fi
# MariaDB 10.10+ lists collations with NULL ids, which MySql.Data 6.9 cannot read when it connects.
mysql --socket="$ROOT/mysql.sock" -uroot <<SQL
SET GLOBAL old_mode='UTF8_IS_UTF8MB3,NO_NULL_COLLATION_IDS';
CREATE DATABASE IF NOT EXISTS ellafen;
CREATE USER IF NOT EXISTS 'dbuser'@'%' IDENTIFIED BY 'dbpass';
CREATE USER IF NOT EXISTS 'dbuser'@'localhost' IDENTIFIED BY 'dbpass';
GRANT ALL ON ellafen.* TO 'dbuser'@'%';
GRANT ALL ON ellafen.* TO 'dbuser'@'localhost';
FLUSH PRIVILEGES;
SQL
mysql --socket="$ROOT/mysql.sock" -uroot ellafen < "$HERE/upload_server.sql"

if ! (exec 3<>/dev/tcp/127.0.0.1/2121) 2>/dev/null; then
    /usr/bin/python3 -c "
from pyftpdlib.authorizers import DummyAuthorizer
from pyftpdlib.handlers import FTPHandler
from pyftpdlib.servers import FTPServer
a = DummyAuthorizer()
a.add_user('test', 'test1234', '$ROOT/ftp', perm='elradfmw')
h = FTPHandler
h.authorizer = a
h.passive_ports = range(30000, 30100)
FTPServer(('127.0.0.1', 2121), h).serve_forever()
" >"$ROOT/ftp.log" 2>&1 &
    for i in $(seq 1 40); do
        (exec 3<>/dev/tcp/127.0.0.1/2121) 2>/dev/null && break
        sleep 0.25
    done
fi
echo "servers up: mysql 127.0.0.1:3306, ftp 127.0.0.1:2121 ($ROOT)"
