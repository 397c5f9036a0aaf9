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
# calvoLio backs databases up through the services as hLibDB's YOUR_DB_USER, which takes the owner's rights: role RDB$ADMIN.
# With it hLibDB also lists every program's attachment (Firebird shows a plain user only its own).
echo "CREATE OR ALTER GLOBAL MAPPING CALVOLIO_BACKUP USING PLUGIN SRP FROM USER YOUR_DB_USER TO ROLE RDB\$ADMIN;" | isql-fb -q -b -user SYSDBA -password "$ISC_PASSWORD" 127.0.0.1:$HOTEL_DB

# Firebird 3.0.11 can spin forever in fstat() inside Mono processes: stubs/fstat-eintr, preloaded by test.sh and start.sh.
make -s -C stubs/fstat-eintr
# A service's embedded Firebird engine would shut down on SIGTERM before the service's stop: stubs/fb-sigterm, preloaded by start.sh.
make -s -C stubs/fb-sigterm

# The hotel's name, phone and mail server (127.0.0.1) that the services' mails are built from.
echo "UPDATE CONFIGURATION SET EMAIL_SERVER=COALESCE(EMAIL_SERVER,'127.0.0.1'), EMAIL_PORT=COALESCE(EMAIL_PORT,25), EMAIL_USERNAME=COALESCE(EMAIL_USERNAME,''), EMAIL_PASSWORD=COALESCE(EMAIL_PASSWORD,''), HOTEL_NAME=COALESCE(HOTEL_NAME,'Hotel'), HOTEL_TELEPHONE_1=COALESCE(HOTEL_TELEPHONE_1,'555 0100'), HOTEL_EMAIL=COALESCE(HOTEL_EMAIL,'hotel@hotel.example'); COMMIT;" \
  | isql-fb -q -b -user SYSDBA -password "$ISC_PASSWORD" 127.0.0.1:$HOTEL_DB

# SL1's interface 35: the phone switch (system type 1) on 127.0.0.1:3300, where ./start.sh PbxPeer listens.
echo "UPDATE OR INSERT INTO INTERFACES (INTERFACE_NUMBER, DESCRIPTION, PROTOCOL, PROTOCOL_VERSION, TIMER_SECONDS) VALUES (35, 'PBX', 2, 'Mitel3300', 1) MATCHING (INTERFACE_NUMBER);
UPDATE OR INSERT INTO INTERFACES_SL1_TYPE (INTERFACE_NUMBER, SYSTEM_TYPE, IP_ADDRESS, PORT, ACK_RECEPTION_TIMEOUT, MESSAGE_RESPONSE_TIMEOUT, MESSAGE_SEND_ENQ_TIMEOUT, USE_ENQ) VALUES (35, 1, '127.0.0.1', 3300, 2000, 500, 2000, 1) MATCHING (INTERFACE_NUMBER, SYSTEM_TYPE); COMMIT;" \
  | isql-fb -q -b -user SYSDBA -password "$ISC_PASSWORD" 127.0.0.1:$HOTEL_DB

# Hobic's interface 27: call charges dropped in /var/lib/Hobic/calls.txt ('fil'), a line of fixed columns (1-based): date MM/DD
# 2-6, room 8-10, time HH:MM 12-16, duration 18-21, amount 23-28, number 30-39, call type 41; read every second, then deleted.
mkdir -p /var/lib/Hobic
echo "UPDATE OR INSERT INTO INTERFACES (INTERFACE_NUMBER, DESCRIPTION, PROTOCOL, TIMER_SECONDS, COM_PORT, READ_FILENAME, EMAIL_FROM,
  DATE_POSITION_START, DATE_POSITION_END, DATE_FORMAT, ROOM_NUMBER_POSITION_START, ROOM_NUMBER_POSITION_END, TIME_POSITION_START,
  TIME_POSITION_END, TIME_FORMAT, DURATION_POSITION_START, DURATION_POSITION_END, CHARGE_POSITION_START, CHARGE_POSITION_END,
  TELEPHONE_NUMBER_POSITION_START, TELEPHONE_NUMBER_POSITION_END, CALL_TYPE_POSITION_START, CALL_TYPE_POSITION_END)
  VALUES (27, 'Call charges', 1, 1, 'fil', '/var/lib/Hobic/calls.txt', 'CR-LF', 2, 6, 'MM/DD', 8, 10, 12, 16, 'HH:MM', 18, 21, 23, 28, 30, 39, 41, 41)
  MATCHING (INTERFACE_NUMBER); COMMIT;" | isql-fb -q -b -user SYSDBA -password "$ISC_PASSWORD" 127.0.0.1:$HOTEL_DB

# The card tools' token server (interface protocol 39, its URL in READ_FILENAME): ./start.sh TokenServer on 127.0.0.1:8443.
echo "UPDATE OR INSERT INTO INTERFACES (INTERFACE_NUMBER, DESCRIPTION, PROTOCOL, READ_FILENAME, ROOM_NUMBER_POSITION_START) VALUES (39, 'hToken', 39, 'http://127.0.0.1:8443', 0) MATCHING (INTERFACE_NUMBER); COMMIT;" \
  | isql-fb -q -b -user SYSDBA -password "$ISC_PASSWORD" 127.0.0.1:$HOTEL_DB

# The web API's hotel 1 (HWebAPIWCF/hWebAPIConfig.xml, HWebAPI XMLFilename below): its serial number, and the
# interfaces that the XML names, the channels Talmevan (19) and Brisavel (37) and Roomchecking (50), as desk user 1.
echo "UPDATE CONFIGURATION SET SERIAL_NUMBER = 1 WHERE COALESCE(SERIAL_NUMBER, 0) = 0;
UPDATE OR INSERT INTO INTERFACES (INTERFACE_NUMBER, DESCRIPTION, PROTOCOL, DESK_FOLIO_CODE) VALUES (19, 'Talmevan', 19, 1) MATCHING (INTERFACE_NUMBER);
UPDATE OR INSERT INTO INTERFACES (INTERFACE_NUMBER, DESCRIPTION, PROTOCOL, DESK_FOLIO_CODE) VALUES (37, 'Brisavel', 37, 1) MATCHING (INTERFACE_NUMBER);
UPDATE OR INSERT INTO INTERFACES (INTERFACE_NUMBER, DESCRIPTION, PROTOCOL, DESK_FOLIO_CODE) VALUES (50, 'Roomchecking', 128, 1) MATCHING (INTERFACE_NUMBER); COMMIT;" \
  | isql-fb -q -b -user SYSDBA -password "$ISC_PASSWORD" 127.0.0.1:$HOTEL_DB

# The interface configuration's tabs on HOTEL: the languages of the error messages and of the web site's texts (English,
# French), and two room types whose web site images and descriptions the web site tab edits.
echo "UPDATE OR INSERT INTO LANGUAGE_CODES (LANGUAGE_CODE, NAME_1, NAME_2) VALUES ('en', 'English', 'Anglais') MATCHING (LANGUAGE_CODE);
UPDATE OR INSERT INTO LANGUAGE_CODES (LANGUAGE_CODE, NAME_1, NAME_2) VALUES ('fr', 'French', 'Francais') MATCHING (LANGUAGE_CODE);
UPDATE OR INSERT INTO ROOM_TYPES (ROOM_TYPE_CODE, RG_RECORD_NO, ROOM_COUNT, ALLOW_WAITING_LIST, CFGCC_RECORD_NO, RENTAL_TYPE, IS_VIRTUAL) VALUES ('DBL', 1, 10, 0, 0, 0, 0) MATCHING (ROOM_TYPE_CODE);
UPDATE OR INSERT INTO ROOM_TYPES (ROOM_TYPE_CODE, RG_RECORD_NO, ROOM_COUNT, ALLOW_WAITING_LIST, CFGCC_RECORD_NO, RENTAL_TYPE, IS_VIRTUAL) VALUES ('KNG', 1, 4, 0, 0, 0, 0) MATCHING (ROOM_TYPE_CODE); COMMIT;" \
  | isql-fb -q -b -user SYSDBA -password "$ISC_PASSWORD" 127.0.0.1:$HOTEL_DB

# The CRM's pulls and pushes (010) on hotel 1: its interface 38, which hWebAPIConfig.xml names too.
echo "UPDATE OR INSERT INTO INTERFACES (INTERFACE_NUMBER, DESCRIPTION, PROTOCOL) VALUES (38, 'CRM', 38) MATCHING (INTERFACE_NUMBER); COMMIT;" \
  | isql-fb -q -b -user SYSDBA -password "$ISC_PASSWORD" 127.0.0.1:$HOTEL_DB

# The kiosk (009) on hotel 1: its interface 41, which hWebAPIConfig.xml names too, as desk user 1, closed no day (its
# closed-day flags for check-in, check-out and walk-in, CHARGE_TYPE_1..3, 0); the interfaces 126 and 127 that its card
# updates read; kiosk KIOSK1 and its pin pad, the card terminal on 127.0.0.1:7001 (./start.sh CardTerminalPeer).
echo "UPDATE OR INSERT INTO INTERFACES (INTERFACE_NUMBER, DESCRIPTION, PROTOCOL, DESK_FOLIO_CODE, CHARGE_TYPE_1, CHARGE_TYPE_2, CHARGE_TYPE_3) VALUES (41, 'Kiosk', 41, 1, 0, 0, 0) MATCHING (INTERFACE_NUMBER);
UPDATE OR INSERT INTO INTERFACES (INTERFACE_NUMBER, DESCRIPTION, PROTOCOL, DESK_FOLIO_CODE) VALUES (126, 'Giata', 126, 1) MATCHING (INTERFACE_NUMBER);
UPDATE OR INSERT INTO INTERFACES (INTERFACE_NUMBER, DESCRIPTION, PROTOCOL, DESK_FOLIO_CODE) VALUES (127, 'Admin', 127, 1) MATCHING (INTERFACE_NUMBER);
UPDATE OR INSERT INTO WORKSTATIONS (RECORD_NO, COMPUTER_NAME, IS_ACTIVE, IS_CONNECTED_TO_INTERNET, MUST_PRINT_TIP, SCAN_CREDIT_CARD_USING_PINPAD, ATLAS_ENCODER_RECORD_NO) VALUES (41, 'KIOSK1', 1, 0, 0, 0, 0) MATCHING (RECORD_NO);
UPDATE OR INSERT INTO PINPADS (RECORD_NO, IS_ACTIVE, WORKSTATION, TERMINAL_ID, PROMPT_TIMEOUT, SERVER_LIST, PORT) VALUES (41, 1, 41, '7004001', 60, '127.0.0.1', 7001) MATCHING (RECORD_NO); COMMIT;" \
  | isql-fb -q -b -user SYSDBA -password "$ISC_PASSWORD" 127.0.0.1:$HOTEL_DB

# The web API's other interfaces on hotel 1, which hWebAPIConfig.xml names too, as desk user 1: guest-folio replication (36),
# mailing (51, its members' confirmation page on this machine) and the WooCommerce shop (42: gift cards sold as inventory
# GIFT, paid by payment type 3).
echo "UPDATE OR INSERT INTO INTERFACES (INTERFACE_NUMBER, DESCRIPTION, PROTOCOL, DESK_FOLIO_CODE) VALUES (36, 'Guest folio', 36, 1) MATCHING (INTERFACE_NUMBER);
UPDATE OR INSERT INTO INTERFACES (INTERFACE_NUMBER, DESCRIPTION, PROTOCOL, DESK_FOLIO_CODE, WRITE_FILENAME) VALUES (51, 'Mailing', 35, 1, 'http://127.0.0.1/mailing/confirm') MATCHING (INTERFACE_NUMBER);
UPDATE OR INSERT INTO INTERFACES (INTERFACE_NUMBER, DESCRIPTION, PROTOCOL, DESK_FOLIO_CODE, INVENTORY_CODE_1, TAX1) VALUES (42, 'WooCommerce', 42, 1, 'GIFT', 3) MATCHING (INTERFACE_NUMBER);
UPDATE OR INSERT INTO INVENTORY (INVENTORY_CODE, HOTEL_DESCRIPTION_1, GL_ACCOUNT_CODE, PRINT_COUPON, PREPARATION_TIME, REMOVAL_TIME) VALUES ('GIFT', 'Gift card', 4100, 0, 0, 0) MATCHING (INVENTORY_CODE);
UPDATE OR INSERT INTO PAYMENT_TYPES (PAYMENT_CODE, HOTEL_DESCRIPTION_1, GL_ACCOUNT_CODE) VALUES (3, 'Shop', 1200) MATCHING (PAYMENT_CODE); COMMIT;" \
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

# calvoLio reads Firebird 2.5's <DefaultInstance>/aliases.conf, where Firebird 3's databases.conf stands. It renames and copies
# databases in the data folder as root: files made there keep the firebird group (setgid), so that the server still opens them.
ln -sf /etc/firebird/3.0/databases.conf $L/aliases.conf
chmod g+s $DATA

# solraTix writes a grid's Excel export first in <LocalApplicationData>\Temp, a folder every Windows profile has.
mkdir -p "$HOME/.local/share/Temp"

# The Firebird ODBC driver stand-in and the HOTEL DSN, for unixODBC (System.Data.Odbc under Mono).
make -s -C stubs/odbc-firebird
# The card terminal peer's test certificates (a CA that Mono trusts, the terminal's, and the client one 037 presents).
stubs/CardTerminalPeer/certs.sh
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
// and one interface key, on the HOTEL DSN; SL1's interface 35 and Hobic's 27 are in the database above.
Action<string, string[]> Iface = (key, numbers) => {
  var k = lm.CreateSubKey(@"SOFTWARE\Allerel Software\Interface\" + key);
  var names = new[] { "SerialNumber", "SubHotelNumber", "InterfaceNumber", "Protocol", "TcpLogPort" };
  for (int i = 0; i < names.Length; i++) k.SetValue(names[i], numbers[i]);
  var v = new[] { "Dsn", "HOTEL", "Run", "True", "HotelName", "Hotel", "HotelEmail", "hotel@localhost", "SupportName", "Support",
      "SupportEmail", "support@localhost", "EmailServer", "127.0.0.1", "EmailPort", "25", "EmailSSL", "False", "EmailTLS", "False" };
  for (int i = 0; i < v.Length; i += 2) k.SetValue(v[i], v[i + 1]);
};
Iface("0:0:0:2", new[] { "0", "0", "0", "2", "12350" }); Iface("1:0:35:2", new[] { "1", "1", "35", "2", "12351" });
Iface("0:0:0:1", new[] { "0", "0", "0", "1", "12360" }); Iface("1:0:27:1", new[] { "1", "1", "27", "1", "12361" });
// hNBackup (protocol -3): the common key and hotel 1's, whose jobs are the HOTEL database's NBACKUP_JOB rows.
Iface("0:0:0:-3", new[] { "0", "0", "0", "-3", "12370" }); Iface("1:0:0:-3", new[] { "1", "0", "0", "-3", "12371" });
// HDistribution (protocol -2): the shared key whose web service the interface configuration's log tab edits.
Iface("0:0:0:-2", new[] { "0", "0", "0", "-2", "0" });
// The log viewer (./start.sh hLogViewerHAPI) reads through the web API (./start.sh backend, user and password of
// HWebAPIWCF/hWebAPIConfig.xml) the log of each interface whose web service is set: the web API's own (HDistribution)
// and hotel 1's Talmevan channel.
Iface("1:0:19:19", new[] { "1", "0", "19", "19", "0" });
foreach (var key in new[] { "0:0:0:-2", "1:0:19:19" }) {
  var k = lm.CreateSubKey(@"SOFTWARE\Allerel Software\Interface\" + key);
  k.SetValue("WebServiceUrl", "http://127.0.0.1:50726/HWebAPI/Service.svc"); k.SetValue("WebServiceUsername", "hapi"); k.SetValue("WebServicePassword", "hapi-password");
}
var itf = lm.CreateSubKey(@"SOFTWARE\Allerel Software\Interface");
itf.SetValue("Dsn", "HOTEL"); itf.SetValue("LogUdpPort", "12000");
var mingus = lm.CreateSubKey(@"Software\Allerel Software\MingusRef");
if (mingus.GetValue("BlowfishKey") == null) mingus.SetValue("BlowfishKey", "$(openssl rand -hex 16)");
// The kiosk API (009): hBridge, where its interface commands go (./start.sh hBridgePeer), on this machine.
var hBridge = lm.CreateSubKey(@"SOFTWARE\Allerel Software\hBridge");
hBridge.SetValue("ServerIP", "127.0.0.1"); hBridge.SetValue("PortNumber", 15554, RegistryValueKind.DWord);
// calvoLio: the host its update downloads (FTP) go to, in place of the one named (./start.sh UpdatePeer).
lm.CreateSubKey(@"Software\Allerel Software\calvoLio").SetValue("UpdateHost", "127.0.0.1");
// The web API's hotels and their interfaces (001 CommonRegistry), and the CRM variables beside them.
lm.CreateSubKey(@"Software\Allerel Software\HWebAPI").SetValue("XMLFilename", "$ROOT/HWebAPIWCF/hWebAPIConfig.xml");
// The web API's mail server (its log manager reads 002's shared key 0:0:0:0), and the guest profile's image host and
// credit-card page (010), on this machine.
Iface("0:0:0:0", new[] { "0", "0", "0", "0", "0" });
var hWebApi = lm.CreateSubKey(@"Software\Allerel Software\HWebAPI");
hWebApi.SetValue("ImagesUrl", "http://127.0.0.1/images/"); hWebApi.SetValue("CCWebUrl", "http://127.0.0.1/ccweb/");
CS
! csharp /tmp/setup-registry.cs 2>&1 | grep -i error
# calvoLio registers DSNs under Software\Wow6432Node\ODBC on a 64-bit system, the key Windows shows 32-bit programs as
# Software\ODBC: one folder here.
R=/etc/mono/registry/LocalMachine/software; mkdir -p $R/wow6432node; [ -e $R/wow6432node/odbc ] || ln -s ../odbc $R/wow6432node/odbc
echo "setup: done"
