/*
 * Defines the cheptel entity record and an asynchronous, cancellable lookup by strongly typed id.
 */
using Lordaren.Belterex.StrongIds;

namespace Lordaren.Belterex.Repositories;

public record Cheptel( TiersCheptelId Id, string Name );

public interface ICheptelsRepository
{
  Task<Cheptel> GetByIdAsync( TiersCheptelId id, CancellationToken cancellationToken );
}
