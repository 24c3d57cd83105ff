#!/usr/bin/env bash
# Starts FaceIDService with its stand-ins on this machine: the SQL Server stand-in (schema and stubs/seed/seed.sql
# loaded), the NAS (sshd, SFTP), the notify hub and one face machine, then the program under Xvfb until it is
# closed (Ctrl-C). Run from anywhere, as root (the NAS script creates its user). State lives in run/, the NAS's in
# /tmp/faceid-nas, which its SFTP user can reach wherever the checkout lies.
set -euo pipefail
root="$(cd "$(dirname "$0")/.." && pwd)"
run="$root/run"
nas=/tmp/faceid-nas
export MONO_IOMAP=all DOTNET_NOLOGO=1 DOTNET_CLI_TELEMETRY_OPTOUT=1

dotnet build "$root/Enterprise.sln" -v q -nologo
mkdir -p "$run"
pids=()
stop() {
    for pid in "${pids[@]}"; do kill "$pid" 2>/dev/null || true; done
    bash "$root/stubs/Nas/sftp-server.sh" stop "$nas" >/dev/null 2>&1 || true
}
trap stop EXIT

# wait_for LOG: the stand-in prints "listening on" once it is ready
wait_for() {
    for _ in $(seq 1 100); do grep -q "listening on" "$1" 2>/dev/null && return 0; sleep 0.2; done
    echo "not started, see $1" >&2; exit 1
}

if [ ! -s "$run/sqlserver.db" ]; then
    cat "$root/TalneTor/Database/schema.sql" "$root/stubs/seed/seed.sql" > "$run/init.sql"
fi
dotnet "$root/stubs/SqlServer/bin/Debug/net10.0/SqlServer.dll" --port 14330 --db "$run/sqlserver.db" --schema "$run/init.sql" > "$run/sqlserver.log" 2>&1 &
pids+=($!); wait_for "$run/sqlserver.log"
dotnet "$root/stubs/NotifyHub/bin/Debug/net10.0/NotifyHub.dll" --port 5000 > "$run/hub.log" 2>&1 &
pids+=($!); wait_for "$run/hub.log"
dotnet "$root/stubs/FaceDevice/bin/Debug/net10.0/FaceDevice.dll" --port 4370 --password 123 --data "$run/device" > "$run/device.log" 2>&1 &
pids+=($!); wait_for "$run/device.log"
bash "$root/stubs/Nas/sftp-server.sh" start "$nas" 2222 > /dev/null
mkdir -p "$nas/data/NAS/FaceImages"
cp "$root/stubs/seed/1001.jpg" "$nas/data/NAS/FaceImages/1001.jpg"
chown -R nasuser "$nas/data/NAS"

bin="$root/FaceIDService/bin/Debug/net48"
printf '[Database]\nServerName=127.0.0.1\nPort=14330\nUser=sa\nPassword=x\nDatabaseName=HR\n' > "$bin/Database.ini"
cat > "$bin/ServiceNode.config.json" <<JSON
{
  "SignalRLink": "http://127.0.0.1:5000",
  "Override": { "ServerNas": "127.0.0.1", "PortNas": 2222, "UserNas": "nasuser", "PasswordNas": "NasPass123", "FolderNas": "NAS" }
}
JSON
echo "FaceIDService starting; its log: $bin/logs/FaceIDService.log"
cd "$bin" && xvfb-run -a mono FaceIDService.exe
