/*
 * Prints the description attribute on Order.Zip by reflection, then throws and catches a warning
 * naming the first command-line argument.
 */
#:project ../src
#:property Nullable=disable
using System.Reflection;
using Pellelix.QuickIntegrationKit;

Console.WriteLine(typeof(Order).GetProperty("Zip").GetCustomAttribute<PellelixDescriptionAttribute>().Description);
try {
    // With no argument, args[0] throws an uncaught IndexOutOfRangeException.
    throw new PellelixObjectWarning("Order " + args[0] + " has no zip code");
} catch (PellelixObjectWarning warning) {
    Console.WriteLine("Warning: " + warning.Message);
}

class Order {
    [PellelixDescription("Postal code of the delivery address")]
    public string Zip { get; set; }
}
