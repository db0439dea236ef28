#!/usr/bin/env bash
# Stand-in for the terminal's GPS receiver on serial port COM2. It makes a pty linked as COM2 in
# the current folder and appends every line the loader sends to the log named as the first
# argument (gps-receiver.log by default). The pty goes when the loader closes the port, so a new
# one is made each time. Stop it with TERM: it removes the link.
log=${1:-gps-receiver.log}
trap 'kill $pid 2>/dev/null; rm -f COM2; exit 0' TERM INT
while true; do
    socat -u PTY,link=COM2,rawer,wait-slave OPEN:"$log",creat,append &
    pid=$!
    wait $pid
    sleep 0.1
done
