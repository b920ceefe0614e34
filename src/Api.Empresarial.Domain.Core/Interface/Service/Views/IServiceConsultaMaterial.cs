/*
 * Adds a builder that turns a material code, a description and an identification code into a
 * predicate, whose type fits the base GetAll and Get overloads.
 */
using Api.Empresarial.Application.Dto.Views;
using Api.Empresarial.Domain.Core.Interface.Service.Base;
using Api.Empresarial.Domain.Views;
using System.Linq.Expressions;

namespace Api.Empresarial.Domain.Core.Interface.Service.Views;


public interface IServiceConsultaMaterial : IServiceBase<ConsultaMaterialDomain, ConsultaMaterialDto>
{
    /// <summary>
    /// Serviço que gera filtros de pesquisa para material
    /// </summary>
    Expression<Func<ConsultaMaterialDomain, bool>> GerarFiltrosExpression(int codigoMaterial, string descricaoMaterial, string codigoIdentificacao);
}
