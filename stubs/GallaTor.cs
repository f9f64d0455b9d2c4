// Stand-in for the GallaTor framework.
using MediatR;

namespace GallaTor.Application.Core.Abstractions
{
  public interface IAppQuery<T> : IRequest<T>;

  public interface IAppQueryHandler<TQuery, T> : IRequestHandler<TQuery, T> where TQuery : IAppQuery<T>;
}

namespace GallaTor.Domain.Primitives
{
  public record Result<T>( T Value, string Error )
  {
    public static implicit operator Result<T>( T value ) => new( value, null );
  }

  public static class Result
  {
    public static Result<T> Failure<T>( string error ) => new( default, error );
  }
}

namespace GallaTor.Mapping
{
  public interface IMapper : MapsterMapper.IMapper;

  public class Mapper : MapsterMapper.Mapper, IMapper;
}
