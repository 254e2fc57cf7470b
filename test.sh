printf 'hello world\nstop\nturn left\n' | timeout 300 dotnet run example/Example.cs | diff example/heard.txt -
