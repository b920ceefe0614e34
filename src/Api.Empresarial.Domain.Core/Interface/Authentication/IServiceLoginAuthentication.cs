/*
 * Adds one credential lookup to the generic authentication service.
 */
using Api.Empresarial.Application.Dto.Authentication;
using Api.Empresarial.Domain.Business.ValidateData;
using Api.Empresarial.Domain.Core.Interface.Service.Base;
using System.Linq.Expressions;

namespace Api.Empresarial.Domain.Core.Interface.Authentication;

public interface IServiceLoginAuthentication : IServiceBase<UsuarioAuthenticationDomain, UsuarioAuthenticationDto>
{
    /// <summary>
    /// The caller passes a notification wrapper and gets a wrapper of the same type back, so the
    /// resulting DTO and any messages travel together.
    /// </summary>
    Task<NotificationHandleSingle<UsuarioAuthenticationDto>> Get(NotificationHandleSingle<UsuarioAuthenticationDto> notifications, string email, string password);   
}
