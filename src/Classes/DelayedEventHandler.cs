/*
 * Declares a delegate type for callbacks that take no arguments and return nothing.
 */
namespace Loader.Classes
{
    public delegate void DelayedEventHandler();
}
