@echo off
REM Called by autoexec.bat on the boot disk. It runs the scrubber with the settings that
REM autoexec.bat sets: Level, SDDLVL, SCRUBSIG, REPORT, WRITES, PATTERN and PATON.
echo Secure Data Disposal: wipe level %SDDLVL%
if "%PATON%"=="1" goto PATTERN
SDD /LEVEL=%Level% /SIGNATURE=%SCRUBSIG% /REPORT=%REPORT% /WRITES=%WRITES%
goto END
:PATTERN
SDD /LEVEL=%Level% /SIGNATURE=%SCRUBSIG% /REPORT=%REPORT% /WRITES=%WRITES% /PATTERN=%PATTERN%
:END
