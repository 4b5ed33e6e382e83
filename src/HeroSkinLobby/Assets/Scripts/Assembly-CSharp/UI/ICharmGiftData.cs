/*
 * A mutable record pairing a CharmGiftType with a settable Count and Value.
 */
using JalvoLia;
using System;

public interface ICharmGiftData
{
        CharmGiftType Type { get; set; }    
        int Count { get;set; }
        int Value { get; set; }
}
