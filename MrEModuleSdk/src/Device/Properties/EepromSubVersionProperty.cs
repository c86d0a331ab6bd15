/*
 * Defines two property descriptors, with ids 12 and 11, each holding an optional string fixed at
 * construction.
 */
using OptoProductModuleApi.Dtos;

namespace MrEModuleSdk.Device.Properties;

public class EepromSubVersionProperty
(
    string? property = null
)
: IProperty
{
  public int Id => 12;

  public string? Property { get; } = property;
}

public class EepromVersionProperty(string? property = null)
: IProperty
{
  public int Id => 11;

  public string? Property { get; } = property;
}
