/*
 * Tests the query handler using this class as its repository, covering a found and a missing
 * cheptel.
 */
#:package xunit.v3@3.2.2
#:project ../src/Belterex.csproj
using Lordaren.Belterex.Cheptels;
using Lordaren.Belterex.Repositories;
using Lordaren.Belterex.StrongIds;
using Xunit;

public class GetCheptelByIdQueryTests : ICheptelsRepository
{
  /// <summary>
  /// The default id, whose Value is Guid.Empty, yields null; any other id yields a cheptel named
  /// Herd.
  /// </summary>
  public Task<Cheptel?> GetByIdAsync( TiersCheptelId id, CancellationToken cancellationToken ) => Task.FromResult( id == default ? null : new Cheptel( id, "Herd" ) );

  [Fact]
  public async Task HandleMapsTheCheptelOrFailsWithNotFound()
  {
    var handler = new GetCheptelByIdQueryHandler( this, new GallaTor.Mapping.Mapper() );
    Assert.Equal( "Herd", ( await handler.Handle( new GetCheptelByIdQuery( new( Guid.NewGuid() ) ), default ) ).Value.Name );
    // Expects the BelterexErrors not-found text for the empty id.
    Assert.Equal( $"Cheptel {Guid.Empty} not found.", ( await handler.Handle( new GetCheptelByIdQuery( default ), default ) ).Error );
  }
}
