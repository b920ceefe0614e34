/*
 * Registers five HTTP routes for transfers between current accounts, each wired to a GetAll, Get,
 * Add, Alter or Patch handler from BaseEndPointDefinition, which is typed with the transfer
 * service, domain and DTO. Reads require the Access permission, POST requires Create, and PUT and
 * PATCH both require Update. Every policy name follows the pattern Bearer:{name}:{permission}.
 */
using System.Net.Http;
using System.Security.Claims;
using Api.Empresarial.Application.Dto;
using Api.Empresarial.Domain;
using Api.Empresarial.Application.EndPointDefinition.Base;
using Api.Empresarial.Application.Interface;
using Api.Empresarial.Application.PermissionConstant;
using Api.Empresarial.Domain.Business.ValidateData;
using Api.Empresarial.Application.Dto.Financeiro;
using Api.Empresarial.Domain.Core.Interface.Service.Financeiro;
using Api.Empresarial.Domain.Financeiro;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Builder;

namespace Api.Empresarial.Application.EndPointDefinition.Financeiro
{
    public class ContaCorrenteTransferencia : BaseEndPointDefinition<IServiceFinanceiroContaCorrenteTransferencia, FinanceiroContaCorrenteTransferenciaDomain, FinanceiroContaCorrenteTransferenciaDto>, IEndPointDefinition
    {
        /// <summary>
        /// This value is both the middle segment of every authorization policy name and the OpenAPI
        /// tag. Changing it changes which policies these routes demand.
        /// </summary>
        private const string _nomeEndPoint = "Financeiro - Transferência entre Contas Correntes";
        public void DefineEndpoints(WebApplication app)
        {
            // Declares the 200 payload as a page of transfer DTOs inside the notification
            // envelope. The other four routes declare a single DTO instead.
            app.MapGet("/ContaCorrenteTransferencia", GetAll)
                .Produces<NotificationHandleSingle<PageResultsDomain<FinanceiroContaCorrenteTransferenciaDto>>>(StatusCodes.Status200OK)
                .RequireAuthorization($"Bearer:{_nomeEndPoint}:{Permission.Access}")
                .WithTags(_nomeEndPoint);
            app.MapGet("/ContaCorrenteTransferencia/{id}", Get)
                .Produces<NotificationHandleSingle<FinanceiroContaCorrenteTransferenciaDto>>(StatusCodes.Status200OK)
                .RequireAuthorization($"Bearer:{_nomeEndPoint}:{Permission.Access}")
                .WithTags(_nomeEndPoint);
            app.MapPost("/ContaCorrenteTransferencia", Add)
                .Produces<NotificationHandleSingle<FinanceiroContaCorrenteTransferenciaDto>>(StatusCodes.Status200OK)
                .RequireAuthorization($"Bearer:{_nomeEndPoint}:{Permission.Create}")
                .WithTags(_nomeEndPoint);
            app.MapPut("/ContaCorrenteTransferencia/{id}", Alter)
                .Produces<NotificationHandleSingle<FinanceiroContaCorrenteTransferenciaDto>>(StatusCodes.Status200OK)
                .RequireAuthorization($"Bearer:{_nomeEndPoint}:{Permission.Update}")
                .WithTags(_nomeEndPoint);
            // PATCH is mapped through MapMethods and shares the Update permission with PUT, so any
            // caller allowed to replace a transfer may also partially change it.
            app.MapMethods("/ContaCorrenteTransferencia/{id}", new[] { "Patch" }, Patch)
                .Produces<NotificationHandleSingle<FinanceiroContaCorrenteTransferenciaDto>>(StatusCodes.Status200OK)
                .RequireAuthorization($"Bearer:{_nomeEndPoint}:{Permission.Update}")
                .WithTags(_nomeEndPoint);
        }
    }
}
