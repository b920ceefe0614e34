/*
 * Adds a builder that turns an entity code, a description and a CPF/CNPJ string into a predicate,
 * whose type fits the base GetAll and Get predicate overloads.
 */
using Api.Empresarial.Application.Dto.Views;
using Api.Empresarial.Domain.Core.Interface.Service.Base;
using Api.Empresarial.Domain.Views;
using System.Linq.Expressions;

namespace Api.Empresarial.Domain.Core.Interface.Service.Views;

public interface IServiceConsultaEntidade : IServiceBase<ConsultaEntidadeDomain, ConsultaEntidadeDto>
{
    Expression<Func<ConsultaEntidadeDomain, bool>> GerarFiltrosExpression(int codigoEntidade, string descricaoEntidade, string numeroCpfCnpj);
}
