all: bin/Installer.exe

bin/EInstaller.dll: EInstaller/InstallForm.cs
	mkdir -p bin
	mcs -target:library -r:System.Windows.Forms -out:$@ $<

bin/Installer.exe: src/Program.cs bin/EInstaller.dll
	mcs -target:winexe -r:System.Windows.Forms -resource:bin/EInstaller.dll,EInstaller.dll -out:$@ src/Program.cs

test: all
	xvfb-run -a sh tests/run
