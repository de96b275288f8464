/*
 * Describes one module's position, model, internal and power loss, output method and power-supply
 * method as settable properties.
 */
using PowerOutputMethods;
using PowerSupplyMethods;

namespace ModuleSpecs
{
    internal interface IModuleSpec
    {
        string Position { get; set; }

        string Model { get; set; }

        float InternalLoss { get; set; }

        float PowerLoss { get; set; }

        ModuleKind OutputMethod { get; set; }

        ModuleCode PowerSupplyMethod { get; set; }
    }
}
