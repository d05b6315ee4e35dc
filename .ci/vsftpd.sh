#!/usr/bin/env bash
# Starts Debian's vsftpd in the foreground on 127.0.0.1:PORT (passive ports on 127.0.0.1 too),
# anonymous login, ROOT/upload writable. Usage: bash .ci/vsftpd.sh ROOT PORT
set -e
root="$1"; port="$2"
mkdir -p "$root/upload" /var/run/vsftpd/empty
chown root:root "$root"; chmod 755 "$root"
chown ftp:ftp "$root/upload"; chmod 777 "$root/upload"
cat > "$root.conf" <<CONF
listen=YES
listen_ipv6=NO
listen_address=127.0.0.1
listen_port=$port
background=NO
anonymous_enable=YES
no_anon_password=YES
anon_root=$root
local_enable=NO
write_enable=YES
anon_upload_enable=YES
anon_mkdir_write_enable=YES
anon_umask=022
pasv_enable=YES
pasv_address=127.0.0.1
pasv_min_port=30000
pasv_max_port=30100
seccomp_sandbox=NO
secure_chroot_dir=/var/run/vsftpd/empty
xferlog_enable=NO
CONF
exec vsftpd "$root.conf"
