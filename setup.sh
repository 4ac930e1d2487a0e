#!/usr/bin/env bash
# Installs and starts what the program and its tests need on Debian: Mono, Xvfb on display :99 and
# PostgreSQL holding the stand-in accounting database (stubs/seed.sql). Then builds the program into
# out/, with the stand-in fetcher and downloader (stubs/AutopilotStandIn) beside it.
set -e
cd "$(dirname "$0")"
if ! command -v mono >/dev/null || ! command -v Xvfb >/dev/null || ! command -v pg_ctlcluster >/dev/null; then
    apt-get update
    DEBIAN_FRONTEND=noninteractive apt-get install -y mono-complete xvfb postgresql
fi
# A second Xvfb on a display that is already served exits at once.
Xvfb :99 -screen 0 1280x1024x24 >/dev/null 2>&1 &
sleep 1
read -r version cluster _ < <(pg_lsclusters -h | head -n 1)
pg_isready -q || pg_ctlcluster "$version" "$cluster" start
until pg_isready -q; do sleep 1; done
su postgres -c "psql -q" <<'SQL'
DROP DATABASE IF EXISTS ediconnect WITH (FORCE);
DROP ROLE IF EXISTS ediconnect;
CREATE ROLE ediconnect LOGIN PASSWORD 'ediconnect';
CREATE DATABASE ediconnect OWNER ediconnect;
SQL
PGPASSWORD=ediconnect psql -q -h 127.0.0.1 -U ediconnect -d ediconnect -f stubs/seed.sql
dotnet build src -o out
dotnet build stubs/AutopilotStandIn -o out/standin
cp out/standin/AutopilotStandIn.exe out/EDIConnect_AutoFlowFetcher.exe
cp out/standin/AutopilotStandIn.exe out/EDIConnect_DownloadDocumentsPDF.exe
