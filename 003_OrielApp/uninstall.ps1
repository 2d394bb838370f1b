# Removes Oriel for this user. Settings > Apps runs it from the install folder through the
# UninstallString that OrielSetup writes (Installer.Register).
$ErrorActionPreference = 'SilentlyContinue'
$dir = $PSScriptRoot
$exe = Join-Path $dir 'Oriel.exe'

# Windows goes back first: --restore closes the running shell and puts every saved setting back.
if (Test-Path -LiteralPath $exe) {
    $restore = Start-Process -FilePath $exe -ArgumentList '--restore' -WorkingDirectory $dir -PassThru
    if ($restore) { [void]$restore.WaitForExit(60000) }
}
# Whatever of Oriel still runs (the watchdog) gets 10 s to exit, as Setup gives it, then is stopped.
Get-Process -Name Oriel | Wait-Process -Timeout 10
Get-Process -Name Oriel | Stop-Process -Force

Remove-ItemProperty -Path 'HKCU:\Software\Microsoft\Windows\CurrentVersion\Run' -Name 'Oriel'
Remove-Item -Path 'HKCU:\Software\Microsoft\Windows\CurrentVersion\Uninstall\ZenrolorOriel' -Recurse
Remove-Item -LiteralPath (Join-Path ([Environment]::GetFolderPath('Programs')) 'Oriel.lnk')

# This script sits in the folder it deletes. PowerShell has already read it, so only the working
# folder has to move out first.
Set-Location -LiteralPath $env:TEMP
Remove-Item -LiteralPath $dir -Recurse -Force
if (Test-Path -LiteralPath $dir) {
    # A file was still held: a second, hidden PowerShell tries again once this one has ended.
    $quoted = $dir.Replace("'", "''")
    Start-Process powershell.exe -WindowStyle Hidden -ArgumentList "-NoProfile -Command `"Start-Sleep 5; Remove-Item -LiteralPath '$quoted' -Recurse -Force`""
}
