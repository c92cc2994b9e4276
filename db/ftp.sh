#!/usr/bin/env bash
# Starts the update source: a real FTP server (Debian's python3-pyftpdlib) on 127.0.0.1:${AM_FTP_PORT:-21},
# serving $AM_BUILD/ftp, which this script fills with the update folders the program lists:
#   /home/amnote/AMUpdate/<AMUpdate.exe version>/AMUpdate.exe  (frmMain.checkAMUpdate)
#   /home/amnote/Update/patch_list.xml + files                 (frmMain.checkUpdate, AMUpdate.exe)
# the folder where the e-invoice screens put each invoice's files (eInvoice_Config.PathSvr_Store, written),
# and /home/document_upload, where the voucher attachments go (FormAttachCHIT, written).
# The patch version is the one Acc_Manager.exe carries, so the start goes on to the login.
# Does nothing more if the server already answers. The FTP account is the one in the settings (Server.xml).
set -eu
cd "$(dirname "$0")/.."
: "${AM_BUILD:=$PWD/build}"
root="$AM_BUILD/ftp"; bin="$AM_BUILD/bin"
settings=${AM_SERVER_XML:-$PWD/AM_Net_Manager/Server.xml}
setting() { sed -n "s:.*<$1>\(.*\)</$1>.*:\1:p" "$settings" | head -n1; }
port="${AM_FTP_PORT:-21}"; user=$(setting ftpID); pass=$(setting ftpPW)
ver() { ikdasm -assembly "$1" 2>/dev/null | sed -n 's/^Version: *//p'; }
if [ -z "${AM_FTP_KEEP:-}" ]; then
  rm -rf "$root"; mkdir -p "$root/home/amnote/AMUpdate" "$root/home/amnote/Update" "$root/home/WEB/AMNote/wp-content/uploads/dowload/eInvoice" "$root/home/document_upload"
  if [ -f "$bin/AMUpdate.exe" ]; then
    v=$(ver "$bin/AMUpdate.exe"); mkdir -p "$root/home/amnote/AMUpdate/$v"; cp "$bin/AMUpdate.exe" "$root/home/amnote/AMUpdate/$v/"
  fi
  patchver=$(ver "$bin/Acc_Manager.exe" | cut -d. -f1-3); patchver=${patchver:-1.0.0}
  # A small test update: two files, listed with their MD5 as AMUpdate.exe checks them.
  files=""; hashs=""
  for f in update_notes.txt update_readme.txt; do
    echo "$f of update $patchver" > "$root/home/amnote/Update/$f"
    files="$files<string>$f</string>"
    hashs="$hashs<string>$(md5sum "$root/home/amnote/Update/$f" | cut -d' ' -f1 | tr a-f A-F)</string>"
  done
  cat > "$root/home/amnote/Update/patch_list.xml" <<XML
<?xml version="1.0"?>
<PatchFileList xmlns:xsi="http://www.w3.org/2001/XMLSchema-instance" xmlns:xsd="http://www.w3.org/2001/XMLSchema">
  <patchVer>$patchver</patchVer>
  <files>$files</files>
  <hashs>$hashs</hashs>
</PatchFileList>
XML
fi
if (exec 3<>/dev/tcp/127.0.0.1/$port) 2>/dev/null; then exit 0; fi
nohup /usr/bin/python3 -m pyftpdlib -w -i 127.0.0.1 -p "$port" -d "$root" -u "$user" -P "$pass" \
  > "$AM_BUILD/ftp.log" 2>&1 &
for i in $(seq 50); do (exec 3<>/dev/tcp/127.0.0.1/$port) 2>/dev/null && exit 0; sleep 0.2; done
echo "FTP server did not start (see $AM_BUILD/ftp.log)"; exit 1
