REFS = -sdk:4.8 -r:System.Windows.Forms -r:System.Drawing -r:System.Data

Program.exe: src/*.cs stubs/*.cs
	mcs $(REFS) -target:winexe -out:$@ $^

.PHONY: test
test:
	mcs $(REFS) -main:RRU2881Demo.Form1 -out:tests.exe src/*.cs stubs/*.cs tests/*.cs
	xvfb-run -a -s -noreset mono tests.exe
