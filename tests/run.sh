#!/usr/bin/env bash
# Builds everything and runs all tests: unless a display is set, starts Xvfb (xvfb-run) with openbox; and a
# Dovecot on 127.0.0.1 (POP3 110, IMAP 143) with the test mailboxes posta, imap and ures (password titok).
set -eu
if [ -z "${DISPLAY:-}" ]; then
  exec xvfb-run -a -s "-screen 0 1024x768x24" env LEVELLESO_XVFB=1 bash "$0" "$@"
fi
cd "$(dirname "$0")/.."

if [ -n "${LEVELLESO_XVFB:-}" ]; then
  # a window manager, without which a window cannot be minimized
  openbox >/dev/null 2>&1 &
  sleep 1
fi

D=$(mktemp -d /tmp/levelleso-teszt.XXXXXX)
mkdir -p "$D/run" "$D/state" "$D/config"
chmod 755 "$D"
cat > "$D/dovecot.conf" <<CONF
protocols = imap pop3
listen = 127.0.0.1
ssl = no
disable_plaintext_auth = no
base_dir = $D/run
state_dir = $D/state
log_path = $D/dovecot.log
first_valid_uid = 8
mail_location = maildir:$D/mail/%u
passdb {
  driver = passwd-file
  args = $D/passwd
}
userdb {
  driver = static
  args = uid=mail gid=mail
}
service imap-login {
  inet_listener imaps {
    port = 0
  }
}
service pop3-login {
  inet_listener pop3s {
    port = 0
  }
}
CONF
printf 'posta:{PLAIN}titok\nimap:{PLAIN}titok\nures:{PLAIN}titok\n' > "$D/passwd"
for u in posta imap ures; do mkdir -p "$D/mail/$u/cur" "$D/mail/$u/new" "$D/mail/$u/tmp"; done

cat > "$D/mail/posta/cur/1.posta:2," <<'MAIL'
From: =?ISO-8859-2?Q?Kov=E1cs_B=E9la?= <bela@pelda.hu>
To: anna@pelda.hu
Subject: =?ISO-8859-2?Q?=C1rv=EDzt=FBr=F5_t=FCk=F6rf=FAr=F3g=E9p?=
Date: Mon, 7 Dec 2026 10:00:00 +0100
Content-Type: text/plain; charset=ISO-8859-2
Content-Transfer-Encoding: quoted-printable

Kedves Anna!
.pont a sor elej=E9n
MAIL
cat > "$D/mail/posta/cur/2.posta:2," <<'MAIL'
From: Nagy Eva <eva@pelda.hu>
To: anna@pelda.hu
Subject: Masodik level
Date: 8 Dec 2026 08:30:00 GMT

Szia!
MAIL
cat > "$D/mail/imap/cur/1.imap:2,S" <<'MAIL'
From: Szabo Peter <peter@pelda.hu>
To: anna@pelda.hu
Subject: Olvasott
Date: Tue, 8 Dec 2026 12:00:00 +0000

Olvasott level.
MAIL
cat > "$D/mail/imap/new/2.imap" <<'MAIL'
From: =?UTF-8?B?S2lzcyDDgWTDoW0=?= <adam@pelda.hu>
To: anna@pelda.hu
Subject: =?UTF-8?Q?=C3=9Aj_lev=C3=A9l?=
Date: Wed, 9 Dec 2026 15:45:10 -0500 (EST)

Olvasatlan.
MAIL
chown -R mail:mail "$D/mail"

dovecot -c "$D/dovecot.conf"
trap 'dovecot -c "$D/dovecot.conf" stop 2>/dev/null || true' EXIT
sleep 1

# The program keeps its settings under XDG_CONFIG_HOME and joins its folders with '\'.
export XDG_CONFIG_HOME="$D/config" MONO_IOMAP=all
dotnet test Lev_lles_.slnx "$@" -- RunConfiguration.TestSessionTimeout=1200000
