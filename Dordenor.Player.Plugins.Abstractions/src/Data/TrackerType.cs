/*
 * Lists the two tracker kinds, Nurago and Youbora, each with its own configuration class.
 */
namespace Dordenor.Player.Plugins.Abstractions.Data
{
    public enum TrackerType
    {
        Nurago,
        Youbora
    }
}
