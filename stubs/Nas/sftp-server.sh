#!/bin/bash
# Stand-in for the NAS: Debian's openssh-server (/usr/sbin/sshd) serving SFTP on 127.0.0.1 only,
# with its own config, host key, pid file and log in a state folder. Run as root (as CI does).
#
#   sftp-server.sh start STATE_DIR PORT   creates the user if missing, sets its password, starts sshd
#   sftp-server.sh stop  STATE_DIR        stops the sshd started with that STATE_DIR
#
# User and password come from NAS_USER / NAS_PASSWORD (default nasuser / NasPass123).
# The user logs in by password and gets SFTP only (internal-sftp), starting in STATE_DIR/data,
# so a relative remote path such as FolderNas "NAS" lands in STATE_DIR/data/NAS.
# STATE_DIR's parent folders must be open to other users (the SFTP side runs as NAS_USER).
set -euo pipefail

NAS_USER="${NAS_USER:-nasuser}"
NAS_PASSWORD="${NAS_PASSWORD:-NasPass123}"

usage() {
    echo "usage: $0 start STATE_DIR PORT | stop STATE_DIR" >&2
    exit 2
}

start() {
    local state="$1" port="$2"
    mkdir -p "$state"
    state="$(cd "$state" && pwd)"
    case "$state" in *[[:space:]]*) echo "STATE_DIR must not contain spaces: $state" >&2; exit 2 ;; esac

    if ! id -u "$NAS_USER" >/dev/null 2>&1; then
        useradd --no-create-home --home-dir /nonexistent --shell /usr/sbin/nologin "$NAS_USER"
    fi
    echo "$NAS_USER:$NAS_PASSWORD" | chpasswd

    chmod 755 "$state"
    mkdir -p "$state/data"
    chown "$NAS_USER:" "$state/data"
    chmod 755 "$state/data"

    if [ ! -f "$state/ssh_host_rsa_key" ]; then
        ssh-keygen -q -t rsa -b 3072 -N '' -f "$state/ssh_host_rsa_key"
    fi
    # sshd's privilege separation folder
    mkdir -p -m 0755 /run/sshd

    cat > "$state/sshd_config" <<EOF
Port $port
ListenAddress 127.0.0.1
HostKey $state/ssh_host_rsa_key
PidFile $state/sshd.pid
UsePAM no
PasswordAuthentication yes
KbdInteractiveAuthentication no
PubkeyAuthentication no
AuthorizedKeysFile none
PermitRootLogin no
AllowUsers $NAS_USER
AllowTcpForwarding no
X11Forwarding no
PrintMotd no
LogLevel VERBOSE
Subsystem sftp internal-sftp -d $state/data
ForceCommand internal-sftp -d $state/data
EOF

    if [ -f "$state/sshd.pid" ] && kill -0 "$(cat "$state/sshd.pid")" 2>/dev/null; then
        echo "sshd already running for $state (pid $(cat "$state/sshd.pid"))" >&2
        exit 1
    fi
    rm -f "$state/sshd.pid"

    /usr/sbin/sshd -t -f "$state/sshd_config"
    /usr/sbin/sshd -f "$state/sshd_config" -E "$state/sshd.log"

    # ready once the pid file is written and the port takes a connection
    for _ in $(seq 1 100); do
        if [ -s "$state/sshd.pid" ] && (exec 3<>"/dev/tcp/127.0.0.1/$port") 2>/dev/null; then
            echo "NAS (sftp) on 127.0.0.1:$port user $NAS_USER, data in $state/data, pid $(cat "$state/sshd.pid")"
            return 0
        fi
        sleep 0.1
    done
    echo "sshd did not start; see $state/sshd.log" >&2
    exit 1
}

stop() {
    local state="$1" pid child
    [ -f "$state/sshd.pid" ] || { echo "no sshd.pid in $state" >&2; return 0; }
    pid="$(cat "$state/sshd.pid")"
    # open sessions are children of the listener: end them with it
    for child in $(ps -o pid= --ppid "$pid" 2>/dev/null); do
        kill "$child" 2>/dev/null || true
    done
    kill "$pid" 2>/dev/null || true
    for _ in $(seq 1 50); do
        kill -0 "$pid" 2>/dev/null || break
        sleep 0.1
    done
    rm -f "$state/sshd.pid"
}

case "${1:-}" in
    start) [ $# -eq 3 ] || usage; start "$2" "$3" ;;
    stop)  [ $# -eq 2 ] || usage; stop "$2" ;;
    *) usage ;;
esac
