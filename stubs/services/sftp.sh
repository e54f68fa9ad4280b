#!/bin/bash
# Stands for the SFTP server ServiceBackup uploads the .bak to when ADM_Parametro HostFTP holds "sftp"
# (PortaFTP/UsuarioFTP/SenhaFTP): Debian's own OpenSSH sshd, started apart from any system sshd, on 127.0.0.1:<port>,
# with a throwaway host key, password login for one local user and internal-sftp only.
# ServiceBackup writes to "/<date>.bak", and sshd's ChrootDirectory must be root-owned (not writable), so instead this
# sshd runs chrooted in a private mount namespace whose root is <folder> (system dirs bound on it): "/" is <folder>.
# Usage (as root): sftp.sh <port> <user> <password> <folder>; stop it with: kill $(cat /run/sftp-stand-in-<port>/sshd.pid)
set -e
porta=$1 usuario=$2 senha=$3 pasta=$4
[ -x /usr/sbin/sshd ] || DEBIAN_FRONTEND=noninteractive apt-get install -y -q openssh-server >/dev/null
dir=/run/sftp-stand-in-$porta
[ -f $dir/sshd.pid ] && kill "$(cat $dir/sshd.pid)" 2>/dev/null && sleep 0.3
mkdir -p $dir /run/sshd
[ -f $dir/host_key ] || ssh-keygen -q -t ed25519 -N '' -f $dir/host_key
id "$usuario" >/dev/null 2>&1 || useradd -M -d / -s /usr/sbin/nologin "$usuario"
echo "$usuario:$senha" | chpasswd
mkdir -p "$pasta"
chown "$usuario" "$pasta"
cat > $dir/sshd_config <<CONF
ListenAddress 127.0.0.1
Port $porta
HostKey $dir/host_key
PidFile $dir/sshd.pid
AllowUsers $usuario
PasswordAuthentication yes
KbdInteractiveAuthentication no
PubkeyAuthentication no
PermitRootLogin no
UsePAM no
Subsystem sftp internal-sftp
ForceCommand internal-sftp
AllowTcpForwarding no
X11Forwarding no
CONF
rm -f $dir/sshd.pid
unshare -m bash -c '
  cd "$1"
  for d in usr etc dev run; do mkdir -p $d; mount --bind /$d $d; done
  for l in bin sbin lib lib64; do [ -e $l ] || ln -s usr/$l $l; done
  exec chroot . /usr/sbin/sshd -f "$2/sshd_config"' - "$pasta" "$dir"
for i in $(seq 50); do [ -s $dir/sshd.pid ] && exit 0; sleep 0.1; done
echo "sshd did not start" >&2; exit 1
