#!/usr/bin/env bash
# Builds DownLoader, starts the stand-in download server and runs the program in run/,
# writing run/DownLoader.config that points it at the stand-in server where there is none yet.
set -e
cd "$(dirname "$0")"
dotnet build src -v q -nologo
bash stubs/server.sh
mkdir -p run
if [ ! -f run/DownLoader.config ]; then
    md5=$(md5sum "${TMPDIR:-/tmp}/downloader-stub/www/Setup.exe" | cut -d' ' -f1 | tr a-f A-F)
    cat > run/DownLoader.config <<CONFIG
m_SettingDownlaodPath=$PWD/run/Setup.exe
m_SettingDownloadFileName=Setup.exe
m_SettingDownloadUrl=http://127.0.0.1:8642/Setup.exe
m_SettingMD5Key=$md5
m_SettingHelpUrl=http://help.example/download/games/download.do
m_SettingMovieUrl=https://www.youtube.com/embed/bXRLv0bnI_E
m_SettingPBTRLogoUrl=http://portal.example
m_SettingDORNELORLogUrl=none
m_SettingDALLEMEXLogUrl=none
m_SettingDisclaimer1Url=none
m_SettingDisclaimer3Url=none
m_SettingDisclaimer4Url=none
CONFIG
fi
cd run
exec mono ../src/bin/Debug/net48/DownLoader.exe
