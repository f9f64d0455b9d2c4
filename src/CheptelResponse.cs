/*
 * Record returned to callers, carrying a cheptel's id and name.
 */
using Lordaren.Belterex.StrongIds;

namespace Lordaren.Belterex.DTOs;

public record CheptelResponse( TiersCheptelId Id, string Name );
