/*
 * Stand-in for the laser marker units behind the native LAN protocol object (CRMIProtocol, with its
 * CRMISocket connections): the units found on the LAN, each addressed by its serial number, taking
 * the commands, marking data and status requests the markers manager sends. Each unit keeps its
 * state: the function switched on (pulse, aiming diode, positioning of a file), marking running
 * (two seconds, time to press Stop, and a millisecond a data record) or stopped, the records
 * received, and an error kept until the next status request reads it. What a unit takes shows in
 * the main window's log. The protocol object holds the GCHandle of its units at 0.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

/// <summary>
/// The command bytes a unit takes.
/// </summary>
internal static class RMICommand
{
    public const byte Status = (byte)'?';
    public const byte SwitchOff = (byte)'F';
    public const byte Pulse = (byte)'P';
    public const byte AimingDiode = (byte)'A';
    public const byte Positioning = (byte)'O';
    public const byte StartMarking = (byte)'M';
    public const byte StopMarking = (byte)'S';
}

/// <summary>
/// A unit's answers: Ready when it took the command or has nothing to report, Busy while it marks,
/// else an error code.
/// </summary>
internal static class RMIAnswer
{
    public const int Ready = 0;
    public const int Busy = 1;
    public const int UnknownCommand = 0x10;
    public const int NoData = 0x11;
    public const int Marking = 0x12;
}

internal unsafe class RMIUnit
{
    internal uint SerialNumber;
    internal string Name;
    private string function = "off";
    private byte fileNumber;
    private int records;
    private DateTime markingEnds;
    private int error;

    private bool Marking
    {
        get { return DateTime.UtcNow < markingEnds; }
    }

    private string State
    {
        get
        {
            return Name + ": " + function + (function == "positioning" ? " of file " + fileNumber : "") +
                ", marking " + (Marking ? "running" : "stopped") + ", " + records + " records";
        }
    }

    /// <summary>
    /// While marking only Stop is taken; an unknown command or marking without data is kept as the
    /// unit's error.
    /// </summary>
    internal int Take(byte command, byte file)
    {
        lock (this)
        {
            if (Marking && command != RMICommand.StopMarking)
            {
                return RMIAnswer.Marking;
            }
            switch (command)
            {
                case RMICommand.SwitchOff:
                    function = "off";
                    break;
                case RMICommand.Pulse:
                    function = "pulse";
                    break;
                case RMICommand.AimingDiode:
                    function = "aiming diode";
                    break;
                case RMICommand.Positioning:
                    function = "positioning";
                    fileNumber = file;
                    break;
                case RMICommand.StartMarking:
                    if (records == 0)
                    {
                        return error = RMIAnswer.NoData;
                    }
                    function = "off";
                    fileNumber = file;
                    markingEnds = DateTime.UtcNow.AddMilliseconds(2000 + records);
                    break;
                case RMICommand.StopMarking:
                    function = "off";
                    markingEnds = DateTime.MinValue;
                    break;
                default:
                    return error = RMIAnswer.UnknownCommand;
            }
            MainFrame.Report(State);
            return RMIAnswer.Ready;
        }
    }

    /// <summary>
    /// The data replaces what the unit held: 5-byte records (command, X, Y in DAC units) up to the
    /// end-of-data record (0x45, -1, -1).
    /// </summary>
    internal int TakeData(byte* data)
    {
        lock (this)
        {
            if (Marking)
            {
                return RMIAnswer.Marking;
            }
            int count = 0;
            while (!(data[5 * count] == 0x45 && *(short*)(data + 5 * count + 1) == -1 && *(short*)(data + 5 * count + 3) == -1))
            {
                count++;
            }
            records = count;
            MainFrame.Report(State);
            return RMIAnswer.Ready;
        }
    }

    internal int Answer(byte command, int nSize, char* buffer)
    {
        lock (this)
        {
            if (command != RMICommand.Status)
            {
                return RMIAnswer.UnknownCommand;
            }
            Copy(State, buffer, nSize);
            int answer = error != 0 ? error : Marking ? RMIAnswer.Busy : RMIAnswer.Ready;
            error = 0;
            return answer;
        }
    }

    internal static void Copy(string text, char* buffer, int nSize)
    {
        int length = Math.Min(text.Length, nSize - 1);
        for (int i = 0; i < length; i++)
        {
            buffer[i] = text[i];
        }
        buffer[length] = '\0';
    }
}

internal unsafe partial class Module1
{
    /// <summary>
    /// The protocol object connected to the units on the LAN: here unitCount units, "Laser Unit 1",
    /// ... with serial numbers 1001, ...
    /// </summary>
    internal static CRMIProtocol* OpenRMIProtocol(int unitCount)
    {
        List<RMIUnit> units = new List<RMIUnit>();
        for (int i = 1; i <= unitCount; i++)
        {
            units.Add(new RMIUnit { SerialNumber = (uint)(1000 + i), Name = "Laser Unit " + i });
        }
        CRMIProtocol* b = (CRMIProtocol*)@new(4u);
        *(int*)b = GCHandle.ToIntPtr(GCHandle.Alloc(units)).ToInt32();
        return b;
    }

    private static List<RMIUnit> RMIUnits(CRMIProtocol* b)
    {
        return (List<RMIUnit>)GCHandle.FromIntPtr(new IntPtr(*(int*)b)).Target;
    }

    private static RMIUnit FindRMIUnit(CRMIProtocol* b, uint serialNumber)
    {
        return RMIUnits(b).Find(unit => unit.SerialNumber == serialNumber);
    }

    internal static int RMIGetUnitCount(CRMIProtocol* b)
    {
        return RMIUnits(b).Count;
    }

    internal static uint RMIGetSerialNumber(CRMIProtocol* b, int index)
    {
        return RMIUnits(b)[index].SerialNumber;
    }

    internal static void RMIGetUnitName(CRMIProtocol* b, uint serialNumber, char* buffer, int nSize)
    {
        RMIUnit.Copy(FindRMIUnit(b, serialNumber).Name, buffer, nSize);
    }

    internal static int RMISendCommand(CRMIProtocol* b, uint serialNumber, byte command, byte fileNumber)
    {
        return FindRMIUnit(b, serialNumber).Take(command, fileNumber);
    }

    internal static int RMISendData(CRMIProtocol* b, uint serialNumber, byte* data)
    {
        return FindRMIUnit(b, serialNumber).TakeData(data);
    }

    internal static int RMIGetStatus(CRMIProtocol* b, uint serialNumber, byte command, byte fileNumber, int nSize, char* buffer)
    {
        return FindRMIUnit(b, serialNumber).Answer(command, nSize, buffer);
    }
}
