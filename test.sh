echo | xvfb-run -a script -qec "dotnet run" /dev/null | tr -d '\r' | grep -qx 3 && echo "1 passed, 0 failed"
