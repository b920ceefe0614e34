/*
 * Adds a builder that turns a material code, an identification code and a description into a
 * predicate, whose type fits the base predicate overloads.
 */
using Api.Empresarial.Application.Dto.Views;
using Api.Empresarial.Domain.Core.Interface.Service.Base;
using Api.Empresarial.Domain.Views;
using System.Linq.Expressions;

namespace Api.Empresarial.Domain.Core.Interface.Service.Views;

public interface IServiceConsultaEstoque : IServiceBase<ConsultaEstoqueDomain, ConsultaEstoqueDto>
{
    Expression<Func<ConsultaEstoqueDomain, bool>> GerarFiltrosExpression(int codigoMaterial, string codigoIdentificacao, string descricaoMaterial);
}
