#!/usr/bin/env python3
"""Stand-in for the timing device, which this machine lacks: a pseudo-terminal linked at a serial port
name that Mono lists (the argument, /dev/ttyUSB0 if none is given; the link needs write access to /dev).
Each time a program opens the port it sends `setup`, as the device does; then each checkpoint number
given as a line of standard input is sent alone and without a line end. The link goes at end of input."""
import os, pty, select, sys, threading, time, tty

port = sys.argv[1] if len(sys.argv) > 1 else "/dev/ttyUSB0"
master, slave = pty.openpty()
tty.setraw(slave)
if os.path.islink(port):
    os.remove(port)
os.symlink(os.ttyname(slave), port)
os.close(slave)
hlidac = select.poll()
hlidac.register(master, 0)


def zavreno():
    # The master end hangs up while no program holds the port open.
    return any(udalost & select.POLLHUP for _, udalost in hlidac.poll(0))


def ohlasuj_setup():
    while True:
        while zavreno():
            time.sleep(0.05)
        time.sleep(0.3)  # the program sets the port's attributes just after it opens it
        os.write(master, b"setup")
        hlidac.poll()  # until the program closes the port


threading.Thread(target=ohlasuj_setup, daemon=True).start()
try:
    for radek in sys.stdin:
        if radek.strip():
            os.write(master, radek.strip().encode())
finally:
    os.remove(port)
