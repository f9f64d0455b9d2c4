/*
 * Looks up one cheptel by its strongly typed id through the repository and, when it exists, maps
 * the entity to a response; a missing entry yields a failure result carrying the not-found error
 * for that id instead of throwing.
 */
using Lordaren.Belterex.DTOs;
using Lordaren.Belterex.Repositories;
using Lordaren.Belterex.StrongIds;
using GallaTor.Application.Core.Abstractions;
using GallaTor.Domain.Primitives;
using GallaTor.Mapping;


namespace Lordaren.Belterex.Cheptels;


public sealed record GetCheptelByIdQuery( TiersCheptelId CheptelId ) : IAppQuery<Result<CheptelResponse>>;


// Handler
internal class GetCheptelByIdQueryHandler( ICheptelsRepository cheptelsRepository, IMapper mapper )
    : IAppQueryHandler<GetCheptelByIdQuery, Result<CheptelResponse>>
{
  private ICheptelsRepository cheptelsRepository = cheptelsRepository;
  private IMapper mapper = mapper;

  /// <summary>
  /// The mapped response is returned directly, so it is converted implicitly to the result type.
  /// </summary>
  public async Task<Result<CheptelResponse>> Handle( GetCheptelByIdQuery request, CancellationToken cancellationToken )
  {
    // get the Cheptel
    var cheptel = await cheptelsRepository.GetByIdAsync( request.CheptelId, cancellationToken );

    // not found
    if ( cheptel is null ) { return Result.Failure<CheptelResponse>( Errors.BelterexErrors.Cheptel.NotFound( request.CheptelId ) ); }

    // Map and return
    return mapper.Map<CheptelResponse>( cheptel );
  }
}
