/*
 * Wraps a Guid in its own type; its default holds Guid.Empty.
 */
namespace Lordaren.Belterex.StrongIds;

public readonly record struct TiersCheptelId( Guid Value );
