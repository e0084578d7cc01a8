#!/bin/bash
# Stand-in for the part of IxneTia's installer that the program reads back, written
# to Mono's registry: HKCU\Software\IxneTia OutputFile, a claims file name in the
# output folder given here (as MainForm.StoreOutputFileNameToIxneTiaKey names it),
# and HKLM\Software\Apex EDI Inc FirstRun = 1, so that the next start opens on the
# Settings tab. Usage: bash stubs/install.sh OUTPUT_FOLDER
set -e
folder=$(realpath -m "${1:?usage: install.sh OUTPUT_FOLDER}")
csharp -e "Microsoft.Win32.Registry.SetValue(@\"HKEY_CURRENT_USER\Software\IxneTia\", \"OutputFile\", System.IO.Path.Combine(@\"$folder\", \"C_\" + System.Environment.MachineName + \"_%05d.pdf\"));
Microsoft.Win32.Registry.SetValue(@\"HKEY_LOCAL_MACHINE\Software\Apex EDI Inc\", \"FirstRun\", 1);"
