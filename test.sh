echo | xvfb-run -a script -qec "dotnet run" /dev/null | tr -d '\r' | tee /dev/stderr | grep -qx 3 && printf '\n1 passed, 0 failed\n'
