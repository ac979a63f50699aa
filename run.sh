#!/bin/bash
# ./run.sh test : eksikleri kurar, PostgreSQL'i başlatır, şemayı yeni bir test veritabanına yükler, derler, testleri çalıştırır.
# ./run.sh start [FİRMA_KODU] : aynı hazırlıkla programı Mono altında başlatır (DISPLAY yoksa xvfb-run ile).
set -e
cd "$(dirname "$0")"
command -v mono >/dev/null && command -v xvfb-run >/dev/null && command -v xauth >/dev/null && [ -d /usr/lib/postgresql ] && [ -f /usr/lib/mono/4.5/System.Windows.Forms.dll ] || {
  apt-get update
  DEBIAN_FRONTEND=noninteractive apt-get install -y mono-devel libmono-system-windows-forms4.0-cil xvfb xauth postgresql
}
# Yanıt vermeyen sunucunun önceki oturumdan kalan soket kilidi başlatmayı engellemesin.
pg_isready -q || { rm -f /var/run/postgresql/.s.PGSQL.5432.lock; service postgresql start; }
pg() { su postgres -c "$*"; }
pg "psql -qc \"ALTER USER postgres PASSWORD 'postgres'\""
yukle() { sed "s/{0}/$2/g" src/schema.sql | pg "psql -q -v ON_ERROR_STOP=1 $1"; }
export MONO_IOMAP=all
if [ "$1" = test ]; then
  pg "dropdb --if-exists ralnetor_test; createdb ralnetor_test"
  yukle ralnetor_test T01
  export RALNETOR_DB="Host=localhost;Username=postgres;Password=postgres;Database=ralnetor_test"
  dotnet build tests -c Release -v q -nologo
  runner=$(dotnet nuget locals global-packages -l | sed 's/^[^ ]* //')/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe
  xvfb-run -a mono "$runner" tests/bin/Release/net48/RALNETOR.Tests.dll -parallel none
else
  pg "psql -lqt" | cut -d'|' -f1 | grep -qw ralnetor || { pg "createdb ralnetor"; yukle ralnetor "${2:-001}"; }
  dotnet build src -c Release -v q -nologo
  cd src/bin/Release/net48
  if [ -n "$DISPLAY" ]; then mono RALNETOR.exe; else xvfb-run -a -s "-screen 0 1280x800x24" mono RALNETOR.exe; fi
fi
