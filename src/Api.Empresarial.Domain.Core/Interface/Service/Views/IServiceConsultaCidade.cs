/*
 * Adds a builder that turns a city code and codigoRais into a predicate, whose type fits the base
 * GetAll and Get predicate overloads.
 */
using Api.Empresarial.Application.Dto.Views;
using Api.Empresarial.Domain.Core.Interface.Service.Base;
using Api.Empresarial.Domain.Views;
using System.Linq.Expressions;

namespace Api.Empresarial.Domain.Core.Interface.Service.Views;

public interface IServiceConsultaCidade : IServiceBase<ConsultaCidadeDomain, ConsultaCidadeDto>
{
    Expression<Func<ConsultaCidadeDomain, bool>> GerarFiltrosExpression(int codigoCidade, int codigoRais);
}
