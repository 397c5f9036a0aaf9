#!/bin/bash
# Installs what the back end needs here (Debian packages, when missing), starts Firebird, makes the hotel
# database from db/schema.sql and seeds Mono's registry with the DSNs and settings that the code reads.
# Safe to rerun. Run as root.
set -e
cd "$(dirname "$0")"
ROOT="$(pwd)"

PKGS="mono-complete xvfb firebird3.0-server firebird3.0-utils firebird-dev unixodbc unixodbc-dev gcc make xdotool python3-pyftpdlib python3-asyncssh python3-openssl openssl"
missing=""
for p in $PKGS; do dpkg -s "$p" >/dev/null 2>&1 || missing="$missing $p"; done
if [ -n "$missing" ]; then
  export DEBIAN_FRONTEND=noninteractive
  apt-get update -q >/dev/null
  apt-get install -y -q $missing >/dev/null
fi

# Firebird 3: SuperClassic, so that several programs and the server can open one database file at once.
CONF=/etc/firebird/3.0/firebird.conf
grep -q '^ServerMode = SuperClassic' $CONF || echo 'ServerMode = SuperClassic' >> $CONF
if pgrep -x fbguard >/dev/null; then pkill -x fbguard; sleep 1; pkill -x firebird || true; sleep 1; fi
if ! pgrep -x firebird >/dev/null; then
  # The server itself, not fbguard: a server that fbguard starts closes its standard files, the listening socket
  # takes fd 0, and nbackup run inside the server (fbsvcmgr -action_nbak) closes fd 0 and breaks it.
  # start-stop-daemon gives it /dev/null on 0-2 and closes the rest; -d keeps them.
  start-stop-daemon --start --background --chuid firebird --make-pidfile --pidfile /tmp/firebird.pid --exec /usr/sbin/firebird -- -d
  for i in $(seq 1 30); do (echo > /dev/tcp/127.0.0.1/3050) 2>/dev/null && break; sleep 0.5; done
fi

# The hotel database, registered under the DSN HOTEL.
DATA=/var/lib/firebird/3.0/data
HOTEL_DB=$DATA/hotel.fdb
if [ ! -f $HOTEL_DB ] || [ db/schema.sql -nt $HOTEL_DB ]; then db/create.sh $HOTEL_DB; fi

# The users that code logging in through the server names (placeholders in the code, kept as they are).
. /etc/firebird/3.0/SYSDBA.password
for u in '<DB_USER>:<DB_PASSWORD>' 'YOUR_DB_USER:YOUR_DB_PASSWORD' 'BELSATRA:AlleRel' 'USER_PLACEHOLDER:PASSWORD_PLACEHOLDER'; do
  echo "CREATE OR ALTER USER \"${u%%:*}\" PASSWORD '${u#*:}';" | isql-fb -q -b -user SYSDBA -password "$ISC_PASSWORD" 127.0.0.1:$HOTEL_DB
done
# hNBackup runs nbackup through the server as USER_PLACEHOLDER, which acts as SYSDBA (nbackup as another user breaks the server).
echo "CREATE OR ALTER GLOBAL MAPPING NBACKUP_USER USING PLUGIN SRP FROM USER USER_PLACEHOLDER TO USER SYSDBA;" | isql-fb -q -b -user SYSDBA -password "$ISC_PASSWORD" 127.0.0.1:$HOTEL_DB

# Firebird 3.0.11 can spin forever in fstat() inside Mono processes: stubs/fstat-eintr, preloaded by test.sh and start.sh.
make -s -C stubs/fstat-eintr

# The hotel's name, phone and mail server (127.0.0.1) that the services' mails are built from.
echo "UPDATE CONFIGURATION SET EMAIL_SERVER=COALESCE(EMAIL_SERVER,'127.0.0.1'), EMAIL_PORT=COALESCE(EMAIL_PORT,25), EMAIL_USERNAME=COALESCE(EMAIL_USERNAME,''), EMAIL_PASSWORD=COALESCE(EMAIL_PASSWORD,''), HOTEL_NAME=COALESCE(HOTEL_NAME,'Hotel'), HOTEL_TELEPHONE_1=COALESCE(HOTEL_TELEPHONE_1,'555 0100'), HOTEL_EMAIL=COALESCE(HOTEL_EMAIL,'hotel@hotel.example'); COMMIT;" \
  | isql-fb -q -b -user SYSDBA -password "$ISC_PASSWORD" 127.0.0.1:$HOTEL_DB

# SL1's interface 35: the phone switch (system type 1) on 127.0.0.1:3300, where ./start.sh PbxPeer listens.
echo "UPDATE OR INSERT INTO INTERFACES (INTERFACE_NUMBER, DESCRIPTION, PROTOCOL, PROTOCOL_VERSION, TIMER_SECONDS) VALUES (35, 'PBX', 2, 'Mitel3300', 1) MATCHING (INTERFACE_NUMBER);
UPDATE OR INSERT INTO INTERFACES_SL1_TYPE (INTERFACE_NUMBER, SYSTEM_TYPE, IP_ADDRESS, PORT, ACK_RECEPTION_TIMEOUT, MESSAGE_RESPONSE_TIMEOUT, MESSAGE_SEND_ENQ_TIMEOUT, USE_ENQ) VALUES (35, 1, '127.0.0.1', 3300, 2000, 500, 2000, 1) MATCHING (INTERFACE_NUMBER, SYSTEM_TYPE); COMMIT;" \
  | isql-fb -q -b -user SYSDBA -password "$ISC_PASSWORD" 127.0.0.1:$HOTEL_DB

# hDatabaseErrorCheck watches firebird.log in the server's folder; Debian's server writes firebird3.0.log, which becomes a link to it.
L=/var/log/firebird; mkdir -p $L /var/lib/hDatabaseErrorCheck
if [ ! -L $L/firebird3.0.log ]; then
  touch $L/firebird3.0.log; cat $L/firebird3.0.log >> $L/firebird.log; rm $L/firebird3.0.log
  ln -s firebird.log $L/firebird3.0.log; chown -h firebird:firebird $L/firebird.log $L/firebird3.0.log; chmod 644 $L/firebird.log
fi

# hNBackup runs <DefaultInstance>/Bin/fbsvcmgr.exe, through the server on this machine's name.
getent hosts "$(hostname)" >/dev/null || echo "127.0.0.1 $(hostname)" >> /etc/hosts
mkdir -p $L/Bin; ln -sf /usr/bin/fbsvcmgr $L/Bin/fbsvcmgr.exe

# The Firebird ODBC driver stand-in and the HOTEL DSN, for unixODBC (System.Data.Odbc under Mono).
make -s -C stubs/odbc-firebird
cat > /etc/odbcinst.ini <<INI
[Firebird/InterBase(r) driver]
Description = Firebird ODBC driver (stand-in: stubs/odbc-firebird)
Driver = $ROOT/stubs/odbc-firebird/libodbcfb.so
INI
cat > /etc/odbc.ini <<INI
[ODBC Data Sources]
HOTEL = Firebird/InterBase(r) driver

[HOTEL]
Driver = Firebird/InterBase(r) driver
Description = Hotel database
Dbname = $HOTEL_DB
CharacterSet = ISO8859_1
Dialect = 3
INI

# Mono's registry: DSNs under Software\ODBC\ODBC.INI and program settings, written through Mono's own API.
cat > /tmp/setup-registry.cs <<CS
using Microsoft.Win32;
var lm = Registry.LocalMachine;
lm.CreateSubKey(@"Software\ODBC\ODBCINST.INI\Firebird/InterBase(r) driver").SetValue("Driver", "$ROOT/stubs/odbc-firebird/libodbcfb.so");
lm.CreateSubKey(@"Software\ODBC\ODBC.INI\ODBC Data Sources").SetValue("HOTEL", "Firebird/InterBase(r) driver");
var dsn = lm.CreateSubKey(@"Software\ODBC\ODBC.INI\HOTEL");
dsn.SetValue("Driver", "$ROOT/stubs/odbc-firebird/libodbcfb.so");
dsn.SetValue("Dbname", "$HOTEL_DB");
dsn.SetValue("CharacterSet", "ISO8859_1");
dsn.SetValue("Dialect", "3");
dsn.SetValue("Description", "Hotel database");
lm.CreateSubKey(@"Software\Allerel Software\Network").SetValue("BroadcastAddress", "127.0.0.1");
lm.CreateSubKey(@"Software\Allerel Software\csLog").SetValue("GraylogHostName", "127.0.0.1");
lm.CreateSubKey(@"SOFTWARE\Firebird Project\Firebird Server\Instances").SetValue("DefaultInstance", "/var/log/firebird");
var dec = lm.CreateSubKey(@"Software\Wow6432Node\Allerel Software\DatabaseErrorCheck");
dec.SetValue("DSN", "HOTEL");
dec.SetValue("ProgramPath", "/var/lib/hDatabaseErrorCheck");
// The phone services' interfaces (002's Registry layout): SL1 (protocol 2) and Hobic (protocol 1), each a common key
// and one interface key, on the HOTEL DSN; SL1's interface 35 is in the database below.
Action<string, string[]> Iface = (key, numbers) => {
  var k = lm.CreateSubKey(@"SOFTWARE\Allerel Software\Interface\" + key);
  var names = new[] { "SerialNumber", "SubHotelNumber", "InterfaceNumber", "Protocol", "TcpLogPort" };
  for (int i = 0; i < names.Length; i++) k.SetValue(names[i], numbers[i]);
  var v = new[] { "Dsn", "HOTEL", "Run", "True", "HotelName", "hotel@localhost", "HotelEmail", "Hotel", "SupportName", "support@localhost",
      "SupportEmail", "Support", "EmailServer", "127.0.0.1", "EmailPort", "25", "EmailSSL", "False", "EmailTLS", "False" };
  for (int i = 0; i < v.Length; i += 2) k.SetValue(v[i], v[i + 1]);
};
Iface("0:0:0:2", new[] { "0", "0", "0", "2", "12350" }); Iface("1:0:35:2", new[] { "1", "1", "35", "2", "12351" });
Iface("0:0:0:1", new[] { "0", "0", "0", "1", "12360" });
// hNBackup (protocol -3): the common key and hotel 1's, whose jobs are the HOTEL database's NBACKUP_JOB rows.
Iface("0:0:0:-3", new[] { "0", "0", "0", "-3", "12370" }); Iface("1:0:0:-3", new[] { "1", "0", "0", "-3", "12371" });
var itf = lm.CreateSubKey(@"SOFTWARE\Allerel Software\Interface");
itf.SetValue("Dsn", "HOTEL"); itf.SetValue("LogUdpPort", "12000");
var mingus = lm.CreateSubKey(@"Software\Allerel Software\MingusRef");
if (mingus.GetValue("BlowfishKey") == null) mingus.SetValue("BlowfishKey", "$(openssl rand -hex 16)");
CS
! csharp /tmp/setup-registry.cs 2>&1 | grep -i error
echo "setup: done"
