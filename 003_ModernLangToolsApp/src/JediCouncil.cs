/*
 * Defines the council's roster operations and a change event whose handlers receive a text
 * message; GetMidiCount reads a knight's count straight from the record.
 */
using System.Collections.Generic;

namespace ModernLangToolsApp;

public delegate void CouncilChangedDelegate(string message);

public class JediCouncil
{
    public void Add(Jedi newJedi)
    {

    }

    public void Remove()
    {

    }

    public List<Jedi> GetLowMidiCount_Delegate()
    {
        return new List<Jedi>();
    }

    public int GetMidiCount(Jedi j)
    {
        // A null j throws NullReferenceException here.
        return j.MidiChlorianCount;
    }

    public List<Jedi> GetLowMidiCount_Lambda()
    {
        return new List<Jedi>();
    }
    /// <summary>
    /// Handlers must match CouncilChangedDelegate: one string argument, no return value.
    /// </summary>
    public event CouncilChangedDelegate CouncilChanged;
}
