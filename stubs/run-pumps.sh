#!/usr/bin/env bash
# Starts two simulated pumps (stand-ins for the device), so that every tab and window has a pump:
# /dev/ttyUSB0 as StepperAnalog and /dev/ttyUSB1 as BldcNetwork. Runs until stopped.
cd "$(dirname "$0")/.."
simulator=stubs/PumpSimulator/bin/Debug/net48/PumpSimulator.exe
trap 'kill $(jobs -p) 2>/dev/null' EXIT
mono "$simulator" /dev/ttyUSB0 StepperAnalog &
mono "$simulator" /dev/ttyUSB1 BldcNetwork &
wait
