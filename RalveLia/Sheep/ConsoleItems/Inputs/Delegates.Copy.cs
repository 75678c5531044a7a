/*
 * Event handler signatures that take a sender plus typed arguments, for animal changes or eartag
 * check requests.
 */
using System;

namespace RalveLia.Sheep.ConsoleItems.Inputs
{
    public delegate void AnimalChangedEventHandler(Object sender, AnimalChangedEventArgs args);
    public delegate void CheckEartagRequestEventHandler(Object sender, CheckEartagRequestEventArgs args);
}
