#!/usr/bin/env python3
"""Stand-in for the external temperature sensor (a device): plays it on a pseudo-terminal linked
at PORT, the name CONFIG/SensorPort gives the program. Every half second it sends a line of its
PROBES' temperatures in degrees C, comma-separated, that change over time.
The program opens it with libSerialSensor.so preloaded (see SerialSensor.c).

    python3 sensor.py PORT [PROBES]
"""
import math
import os
import sys
import time
import tty

port = sys.argv[1]
probes = int(sys.argv[2]) if len(sys.argv) > 2 else 2
master, slave = os.openpty()
tty.setraw(slave)
if os.path.lexists(port):
    os.remove(port)
os.symlink(os.ttyname(slave), port)
t = 0
while True:
    temps = (25 + 10 * i + 2 * math.sin(t / 4 + i) for i in range(probes))
    os.write(master, (",".join("%.1f" % v for v in temps) + "\n").encode())
    t += 1
    time.sleep(0.5)
