export MONO_IOMAP = all

bin/part.exe: bin/shader1.dll example/Part.cs
	mcs -out:$@ -r:$^

bin/shader1.dll: src/shaderLoader.cs stubs/KSP.cs
	mkdir -p bin
	mcs -t:library -out:$@ $^

test: bin/part.exe
	echo 'Shader "Test/Red" { }' > bin/Red.shader
	test "`echo \`mono $< Red.shader Window\``" = "Hull: Diffuse Window: Test/Red"
	mono $< Absent.shader Window 2>&1 | grep -q FileNotFoundException
