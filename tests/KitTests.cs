/*
 * Uses xUnit to check the kit: it reads description attributes on this class's own properties back
 * through reflection, and it checks that a PellelixObjectWarning keeps its message and inner
 * exception when caught and after a DataContractSerializer round trip.
 */
using System;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;
using Pellelix.QuickIntegrationKit;
using Xunit;

public class KitTests {
    [PellelixDescription("Zip code")] public string Zip { get; set; }
    [PellelixDescription] public string Plain { get; set; }
    [PellelixDescription(null)] public string None { get; set; }

    /// <summary>
    /// An unknown property name makes GetProperty return null, and a property without the attribute
    /// makes GetCustomAttribute return null, so either case ends in NullReferenceException.
    /// </summary>
    static string Describe(string name) {
        return typeof(KitTests).GetProperty(name).GetCustomAttribute<PellelixDescriptionAttribute>().Description;
    }

    [Fact]
    public void DescriptionIsReadBack() {
        Assert.Equal("Zip code", Describe("Zip"));
        // The test expects the parameterless form to give an empty string rather than null.
        Assert.Equal("", Describe("Plain"));
        Assert.Null(Describe("None"));
    }

    [Fact]
    public void WarningIsCaughtApartFromErrors() {
        var inner = new FormatException("zip code missing");
        try {
            throw new PellelixObjectWarning("Address unchecked", inner);
        } catch (PellelixObjectWarning warning) {
            Assert.Equal("Address unchecked", warning.Message);
            Assert.Same(inner, warning.InnerException);
        }
    }

    [Fact]
    public void WarningSurvivesSerialization() {
        var serializer = new DataContractSerializer(typeof(PellelixObjectWarning));
        var stream = new MemoryStream();
        serializer.WriteObject(stream, new PellelixObjectWarning("Address unchecked", new PellelixObjectWarning("zip code missing")));
        // Rewinds the stream so that ReadObject starts at the written data instead of the end.
        stream.Position = 0;
        var warning = (PellelixObjectWarning)serializer.ReadObject(stream);
        Assert.Equal("Address unchecked", warning.Message);
        // IsType checks the exact runtime type and returns the cast inner exception for the
        // message check.
        Assert.Equal("zip code missing", Assert.IsType<PellelixObjectWarning>(warning.InnerException).Message);
    }
}
