/*
 * Defines the council's roster operations and a change event whose handlers receive a text
 * message; GetMidiCount reads a knight's count straight from the record.
 */
using System.Collections.Generic;

namespace ModernLangToolsApp;

public delegate void CouncilChangedDelegate(string message);

public class JediCouncil
{
    private const int LowMidiCountLimit = 1000;

    private readonly List<Jedi> members = new List<Jedi>();

    public void Add(Jedi newJedi)
    {
        members.Add(newJedi);
        CouncilChanged?.Invoke($"New member: {newJedi.Name}");
    }

    public void Remove()
    {
        // The last member leaves; an empty council throws ArgumentOutOfRangeException.
        Jedi leaving = members[members.Count - 1];
        members.RemoveAt(members.Count - 1);
        CouncilChanged?.Invoke($"{leaving.Name} left the council");
    }

    public List<Jedi> GetLowMidiCount_Delegate()
    {
        return members.FindAll(IsLowMidiCount);
    }

    private bool IsLowMidiCount(Jedi j)
    {
        return GetMidiCount(j) < LowMidiCountLimit;
    }

    public int GetMidiCount(Jedi j)
    {
        // A null j throws NullReferenceException here.
        return j.MidiChlorianCount;
    }

    public List<Jedi> GetLowMidiCount_Lambda()
    {
        return members.FindAll(j => j.MidiChlorianCount < LowMidiCountLimit);
    }
    /// <summary>
    /// Handlers must match CouncilChangedDelegate: one string argument, no return value.
    /// </summary>
    public event CouncilChangedDelegate CouncilChanged;
}
