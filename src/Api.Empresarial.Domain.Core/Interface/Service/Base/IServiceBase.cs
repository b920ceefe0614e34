/*
 * Declares the generic service contract that pairs a domain entity with its DTO. Data goes in and
 * out as DTOs, while filter predicates are written against the domain type. Every operation except
 * the two business-rule hooks takes a NotificationHandleSingle and returns one of the same type,
 * so results and messages share a single object. Listings take a page number and return a
 * PageResultsDomain of DTOs.
 */
using Api.Empresarial.Application.Dto;
using Api.Empresarial.Domain.Business.ValidateData;
using System.Linq.Expressions;

namespace Api.Empresarial.Domain.Core.Interface.Service.Base;

public interface IServiceBase<Domain, Dto>
    where Domain : class
    where Dto : class
{
    Task<NotificationHandleSingle<PageResultsDomain<Dto>>> GetAll(NotificationHandleSingle<PageResultsDomain<Dto>> notifications, int currentPage);
    Task<NotificationHandleSingle<PageResultsDomain<Dto>>> GetAll(NotificationHandleSingle<PageResultsDomain<Dto>> notifications, Expression<Func<Domain, bool>> predicate, int currentPage);
    Task<NotificationHandleSingle<Dto>> Get(NotificationHandleSingle<Dto> notifications, int id);
    Task<NotificationHandleSingle<Dto>> Get(NotificationHandleSingle<Dto> notifications, Expression<Func<Domain, bool>> predicate);
    Task<NotificationHandleSingle<Dto>> Add(NotificationHandleSingle<Dto> notifications, Dto dto);
    Task<NotificationHandleSingle<Dto>> AddNoIdentity(NotificationHandleSingle<Dto> notifications, Dto dto);
    Task<NotificationHandleSingle<Dto>> Alter(NotificationHandleSingle<Dto> notifications, int id, Dto dto);
    Task<NotificationHandleSingle<Dto>> Delete(NotificationHandleSingle<Dto> notifications, int id);
    /// <summary>
    /// Takes an array of PartialDto entries instead of a whole DTO.
    /// </summary>
    Task<NotificationHandleSingle<Dto>> AlterPartial(NotificationHandleSingle<Dto> notifications, int id, PartialDto[] partialDto);
    /// <summary>
    /// HttpMethod tells which kind of request is being validated; when the caller omits id, it is
    /// 0.
    /// </summary>
    Task<NotificationHandleSingle<Dto>> ValidarLancamento(Dto dto, NotificationHandleSingle<Dto> notifications, HttpMethod method, int id = 0);
    Task<Dto> AplicarRegrasNegocioAntesInsercao(Dto dto);
    Task<Dto> AplicarRegrasNegocioAposInsercao(Dto dto);
}
