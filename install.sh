#!/bin/sh
# Install step (what the Windows installer did): puts the shipped data files where LogBook looks for them,
# without overwriting what is there. Needs the sqlite3 command to make the empty database template.
# The fontconfig alias gives the forms' default font the metrics of Windows, for which they were laid out.
set -e
data="$(cd "$(dirname "$0")" && pwd)/LogBook/data"
root=/usr/share/Fenmetia
mkdir -p "$root/Files" "$root/Archives" "$root/Database" "$root/Languages" "$root/Reports"
cp -n "$data/Fenmetia_LogBook_EN.xml" "$data/Fenmetia_LogBook_FI.xml" "$root/Languages/"
cp -n "$data/companylogo.png" "$root/Reports/"
[ -f "$root/Archives/EmptyLogBookDB.db3" ] || sqlite3 "$root/Archives/EmptyLogBookDB.db3" < "$data/LogBookDB.sql"
mkdir -p /etc/fonts/conf.d
cp -n "$data/30-logbook-ms-sans-serif.conf" /etc/fonts/conf.d/
