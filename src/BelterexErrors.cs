/*
 * Builds error message strings for failed lookups, one nested class per entity.
 */
using Lordaren.Belterex.StrongIds;

namespace Lordaren.Belterex.Errors;

public static class BelterexErrors
{
  public static class Cheptel
  {
    public static string NotFound( TiersCheptelId id ) => $"Cheptel {id.Value} not found.";
  }
}
