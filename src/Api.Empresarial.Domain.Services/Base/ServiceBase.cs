/*
 * Generic CRUD service that converts between an entity type (Domain) and a transfer type (Dto)
 * with AutoMapper and reads and writes through the Registros repository of a unit of work. The
 * query and DML methods take a NotificationHandleSingle, add either the resulting Dto or error
 * messages to it, and return that same instance instead of throwing. When an exception occurs,
 * they roll back and dispose the repository before recording the message. Listing goes through
 * GetPaged, which sizes pages from configuration. Writes validate the Dto first, and entities
 * implementing ILancamentoItem get a per-lancamento sequential CodigoItem. AlterPartial merges
 * name/value pairs into a stored record and calls virtual hooks that subclasses can override.
 */
using Api.Empresarial.Application.Dto;
using Api.Empresarial.Domain.Business.Interfaces;
using Api.Empresarial.Domain.Business.ValidateData;
using Api.Empresarial.Domain.Core.Interface.Repository;
using Api.Empresarial.Domain.Core.Interface.Service.Base;
using AutoMapper;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using Microsoft.Extensions.Configuration;
using System.ComponentModel.DataAnnotations;
using System.Linq.Expressions;
using System.Net.Http;
using System.Reflection;

namespace Api.Empresarial.Domain.Services.Base
{
    /// <summary>
    /// Domain is the persisted entity type and Dto the type exposed to callers; both must be
    /// reference types because the methods compare them with null and return null from lookups.
    /// </summary>
    public class ServiceBase<Domain, Dto> : IServiceBase<Domain, Dto>
        where Domain : class
        where Dto : class
    {

        #region Atributos

        /// <summary>
        /// Supplies the page size read in GetPaged under the key Connections:SizeMaxPageQuery.
        /// </summary>
        internal IConfiguration _configuration;
        internal IMapper _mapper;
        /// <summary>
        /// Every data access in this class goes through the Registros property of this unit of
        /// work, including the RollBack and Dispose calls in the catch blocks.
        /// </summary>
        internal IUnitOfWork<Domain> _repository;

        #endregion

        #region Construtores
        public ServiceBase(IConfiguration configuration,
                           IMapper mapper,
                           IUnitOfWork<Domain> unitOfWork)
        {
            _configuration = configuration;
            _repository = unitOfWork;
            _mapper = mapper;
        }

        /// <summary>
        /// This constructor leaves _repository unset, so it only fits callers that never reach the
        /// repository-backed methods.
        /// </summary>
        public ServiceBase(IConfiguration configuration,
                           IMapper mapper)
        {
            _configuration = configuration;
            _mapper = mapper;
        }
        #endregion

        #region Métodos consultas
        /// <summary>
        /// Retorna uma lista de objetos.
        /// </summary>
        /// <param name="notifications"></param>
        /// <returns></returns>
        public virtual async Task<NotificationHandleSingle<PageResultsDomain<Dto>>> GetAll(NotificationHandleSingle<PageResultsDomain<Dto>> notifications, int currentPage)
        {
            try
            {
                // With no predicate, both the total count and the page query cover the whole set.
                var dtoList = await GetPaged(context: _repository.Registros, CurrentPage: currentPage);

                // A null Registros list fails the ?.Count > 0 test, as does an empty page such as
                // one past the last page; both report "Nenhum registro encontrado."
                if (dtoList.Registros?.Count > 0)
                    notifications.AddNotificationObjeto(dtoList);
                else
                    notifications.AddNotificationMessage(new Notification("Erro", "Nenhum registro encontrado."));

            }
            catch (Exception ex)
            {
                // This overload records only the outer exception message, while the other
                // operations also add the inner exception message.
                _repository.Registros.RollBack();
                _repository.Registros.Dispose();
                notifications.AddNotificationMessage(new Notification("Erro", ex.Message));
            }

            return notifications;
        }

        /// <summary>
        /// Retorna uma lista de objetos de acordo com o predicate.
        /// </summary>
        /// <param name="notifications"></param>
        /// <param name="predicate"></param>
        public virtual async Task<NotificationHandleSingle<PageResultsDomain<Dto>>> GetAll(NotificationHandleSingle<PageResultsDomain<Dto>> notifications, Expression<Func<Domain, bool>> predicate, int paginaAtual)
        {
            try
            {
                // The same predicate filters both the count and the page, so QuantidadePaginas
                // reflects the filtered total rather than the whole table.
                var dtoList = await GetPaged(context: _repository.Registros, CurrentPage: paginaAtual, predicate: predicate);

                if (dtoList.Registros?.Count > 0)
                    notifications.AddNotificationObjeto(dtoList);
                else
                    notifications.AddNotificationMessage(new Notification("Erro", "Nenhum registro encontrado."));
            }
            catch (Exception ex)
            {
                _repository.Registros.RollBack();
                _repository.Registros.Dispose();
                notifications.AddNotificationMessage(new Notification("Erro", ex.Message));

                // Database errors often carry the useful detail in the inner exception, so it is
                // added as a separate notification keyed "InnerException" whenever it has text.
                if (!string.IsNullOrEmpty(ex.InnerException?.Message))
                    notifications.AddNotificationMessage(new Notification("InnerException", ex.InnerException?.Message));
            }

            return notifications;
        }
        /// <summary>
        /// Retorna registro de acordo com o predicate.
        /// </summary>
        /// <param name="notifications"></param>
        /// <param name="predicate"></param>
        public virtual async Task<NotificationHandleSingle<Dto>> Get(NotificationHandleSingle<Dto> notifications, Expression<Func<Domain, bool>> predicate)
        {
            try
            {
                // No ordering is applied, so when several rows match, the one returned is
                // whichever the query yields first.
                Domain? result = await _repository.Registros.Get(predicate).FirstOrDefaultAsync();

                if (result != null)
                    notifications.AddNotificationObjeto(_mapper.Map<Dto>(result));
                else
                    notifications.AddNotificationMessage(new Notification("Erro", "Nenhum registro encontrado."));
            }
            catch (Exception ex)
            {
                _repository.Registros.RollBack();
                _repository.Registros.Dispose();
                notifications.AddNotificationMessage(new Notification("Erro", ex.Message));

                if (!string.IsNullOrEmpty(ex.InnerException?.Message))
                    notifications.AddNotificationMessage(new Notification("InnerException", ex.InnerException?.Message));
            }

            return notifications;
        }
        /// <summary>
        /// Retorna um objeto do tipo <Obj> por ID.
        /// </summary>
        /// <param name="notifications"></param>
        /// <param name="id"></param>
        public virtual async Task<NotificationHandleSingle<Dto>> Get(NotificationHandleSingle<Dto> notifications, int id)
        {
            try
            {
                // Lookup by the integer id; a missing row gives null and leads to the not-found
                // message.
                Domain? result = await _repository.Registros.Get(id);

                if (result != null)
                    notifications.AddNotificationObjeto(_mapper.Map<Dto>(result));
                else
                    notifications.AddNotificationMessage(new Notification("Erro", "Nenhum registro encontrado."));
            }
            catch (Exception ex)
            {
                _repository.Registros.RollBack();
                _repository.Registros.Dispose();
                notifications.AddNotificationMessage(new Notification("Erro", ex.Message));

                if (!string.IsNullOrEmpty(ex.InnerException?.Message))
                    notifications.AddNotificationMessage(new Notification("InnerException", ex.InnerException?.Message));
            }

            return notifications;
        }
        #endregion

        #region Métodos DML
        /// <summary>
        /// Adiciona novo registro
        /// </summary>
        /// <param name="notifications"></param>
        /// <param name="dto"></param>
        public virtual async Task<NotificationHandleSingle<Dto>> Add(NotificationHandleSingle<Dto> notifications, Dto dto)
        {
            try
            {
                // Valida o objeto dto antes de inserir.
                Api.Empresarial.Domain.Business.ValidateData.Validate.ValidateProperties(dto, ref notifications);

                // When validation has added errors, nothing is mapped or saved and the
                // notifications go back holding only those errors.
                if (!notifications.ContainError)
                {
                    // Regras de negócios customizadas devem ser declaradas no DTO, através de annotations (attributes) oriundas a classe Validation.
                    // As classes que implementam a interface ILancamentoItem recebem a geração incremental do código do item dentro do lançamento.
                    var convertido = _mapper.Map<Domain>(dto);

                    // The as cast yields null for entities that do not implement ILancamentoItem,
                    // so only lancamento items get an item code.
                    var item = convertido as ILancamentoItem;

                    // Any CodigoItem sent in the dto is overwritten. For example, if the highest
                    // CodigoItem under CodigoLancamento 7 is 3, the new item gets 4, and the first
                    // item of a lancamento gets 0 + 1 = 1.
                    if (item != null)
                        item.CodigoItem = await ObterUltimoCodigoItem(item.CodigoLancamento) + 1;

                    // Add only stages the entity; nothing reaches the database until
                    // SaveChangesAsync below.
                    var novoRegistro = await _repository.Registros.Add(convertido);

                    // Success requires an entry and at least one affected row; short-circuiting
                    // skips saving when Entity is null. The result is mapped from the saved entity
                    // so values set during saving appear in the returned Dto.
                    if (novoRegistro.Entity != null && await _repository.Registros.SaveChangesAsync() > 0)
                        notifications.AddNotificationObjeto(_mapper.Map<Dto>(novoRegistro.Entity));
                    else
                        notifications.AddNotificationMessage(new Notification("Erro", "Houve algum erro ao adicionar novo registro."));

                }
            }
            catch (Exception ex)
            {
                _repository.Registros.RollBack();
                _repository.Registros.Dispose();
                notifications.AddNotificationMessage(new Notification("Erro", ex.Message));

                if (!string.IsNullOrEmpty(ex.InnerException?.Message))
                    notifications.AddNotificationMessage(new Notification("InnerException", ex.InnerException?.Message));
            }

            return notifications;
        }
        /// <summary>
        /// Edita registro existente
        /// </summary>
        /// <param name="notifications"></param>
        /// <param name="dto"></param>
        public virtual async Task<NotificationHandleSingle<Dto>> Alter(NotificationHandleSingle<Dto> notifications, int id, Dto dto)
        {
            try
            {
                // Validation failures return at once, before any database read.
                Api.Empresarial.Domain.Business.ValidateData.Validate.ValidateProperties(dto, ref notifications);

                if (notifications.ContainError)
                    return notifications;

                // This loaded copy serves only as the existence check and as the source of the old
                // item codes; the entity passed to Alter is mapped fresh from the dto.
                Domain? entidadeOld = await _repository.Registros.GetNoTracking(id);

                if (entidadeOld == null)
                {
                    notifications.AddNotificationMessage(new Notification("Erro", $"Não foi encontrado registros com o código: {id}"));

                    return notifications;
                }

                // The id argument is used only for the lookup above, so the key on entidadeNew is
                // whatever the dto carries.
                var entidadeNew = _mapper.Map<Domain>(dto);

                // Items keep their old CodigoItem unless they move to another lancamento. For
                // example, item 2 of lancamento 5 moved to lancamento 9, whose highest code is 4,
                // becomes item 5; kept in lancamento 5, it stays item 2.
                if (entidadeOld is ILancamentoItem item)
                {
                    var itemNovo = entidadeNew as ILancamentoItem;

                    if (itemNovo != null)
                    {
                        var codigoItem = item.CodigoItem;

                        if (item.CodigoLancamento != itemNovo.CodigoLancamento)
                            codigoItem = await ObterUltimoCodigoItem(itemNovo.CodigoLancamento) + 1;

                        itemNovo.CodigoItem = codigoItem;
                    }

                }

                // Success here is decided only by Alter returning an entry with an entity.
                var registroAtualizado = _repository.Registros.Alter(entidadeNew);

                if (registroAtualizado.Entity != null)
                    notifications.AddNotificationObjeto(_mapper.Map<Dto>(registroAtualizado.Entity));
                else
                    notifications.AddNotificationMessage(new Notification("Erro", "Houve algum erro ao atualizar o registro existente."));

            }
            catch (Exception ex)
            {
                _repository.Registros.RollBack();
                _repository.Registros.Dispose();
                notifications.AddNotificationMessage(new Notification("Erro", ex.Message));

                if (!string.IsNullOrEmpty(ex.InnerException?.Message))
                    notifications.AddNotificationMessage(new Notification("InnerException", ex.InnerException?.Message));
            }

            return notifications;
        }
        /// <summary>
        /// Deleta o registro de acordo com o ID passado por parâmetro.
        /// </summary>
        /// <param name="notifications"></param>
        /// <param name="id"></param>
        public virtual async Task<NotificationHandleSingle<Dto>> Delete(NotificationHandleSingle<Dto> notifications, int id)
        {
            try
            {
                // The entity is loaded first so a missing id can be reported with its value, and
                // so Delete receives an actual instance.
                Domain? entidade = await _repository.Registros.Get(id);

                if (entidade != null)
                {
                    var registroDeletado = _repository.Registros.Delete(entidade);

                    // The returned Dto is mapped from the removed entity, so callers receive the
                    // values that were deleted.
                    if (registroDeletado.Entity != null && await _repository.Registros.SaveChangesAsync() > 0)
                        notifications.AddNotificationObjeto(_mapper.Map<Dto>(registroDeletado.Entity));
                    else
                        notifications.AddNotificationMessage(new Notification("Erro", "Houve algum erro ao deletar o registro existente."));

                }
                else
                    notifications.AddNotificationMessage(new Notification("Erro", $"Nenhum registro encontrado com o código: {id}"));

            }
            catch (Exception ex)
            {
                _repository.Registros.RollBack();
                _repository.Registros.Dispose();
                notifications.AddNotificationMessage(new Notification("Erro", ex.Message));

                if (!string.IsNullOrEmpty(ex.InnerException?.Message))
                    notifications.AddNotificationMessage(new Notification("InnerException", ex.InnerException?.Message));
            }

            return notifications;
        }

        /// <summary>
        /// Obtem lista paginada no resultado da consulta.
        /// </summary>
        /// <param name="context"></param>
        /// <param name="CurrentPage"></param>
        /// <param name="predicate"></param>
        public async Task<PageResultsDomain<Dto>> GetPaged(IRepositoryBase<Domain> context, int CurrentPage, Expression<Func<Domain, bool>> predicate = null)
        {
            // Stored as decimal so the page-count division below is not integer division. A
            // missing configuration value converts to 0, and that division then throws
            // DivideByZeroException, which the calling operations turn into an error notification.
            decimal pageSize = Convert.ToInt32(_configuration["Connections:SizeMaxPageQuery"]);
            // Pages are 1-based; with a page size of 20, page 1 skips 0 rows and page 3 skips 40.
            int skip = (CurrentPage - 1) * Convert.ToInt32(pageSize);

            // The count and the page are two separate queries given the same predicate, which may
            // be null.
            int quantidadeRegistros = await context.GetCount(predicate); // Obtém a quantidade de registros total na view/tabela.

            List<Domain> listPagedDomains = await context.GetPaged(skip, Convert.ToInt32(pageSize), predicate).ToListAsync();

            try
            {
                PageResultsDomain<Dto> resultsDto = new()
                {
                    PaginaAtual = CurrentPage, // Página da consulta.
                    QuantidadeRegistros = quantidadeRegistros, // Total de registros.
                    QuantidadePaginas = Convert.ToInt32(Math.Ceiling(Convert.ToDecimal(quantidadeRegistros) / pageSize)),
                    TamanhoPagina = listPagedDomains.Count, // Quantidade de registros por página.
                    Registros = _mapper.Map<List<Dto>>(listPagedDomains)
                };

                return resultsDto;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Edita registro existente parcialmente.
        /// </summary>
        /// <param name="notifications"></param>
        /// <param name="id"></param>
        /// <param name="partialDto"></param>
        public async Task<NotificationHandleSingle<Dto>> AlterPartial(NotificationHandleSingle<Dto> notifications, int id, PartialDto[] partialDto)
        {
            try
            {
                // The stored record is loaded first; the merged values are written onto this
                // instance, and any property the pairs do not mention keeps its stored value.
                Domain? registroDomain = await _repository.Registros.GetNoTracking(id);

                if (registroDomain != null)
                {
                    (registroDomain, partialDto) = Merge(registroDomain, partialDto, notifications); // Faz o merge dos dados (nome das propriedades do dto com o do JSON)

                    // Mapping the merged entity to Dto lets the Dto's validation attributes run on
                    // the combined old and new values.
                    var registroDto = _mapper.Map<Dto>(registroDomain);

                    // partialDto now holds only the pairs Merge accepted, with property names in
                    // their canonical casing.
                    Api.Empresarial.Domain.Business.ValidateData.Validate.ValidateProperties(registroDto, ref notifications, partialDto);

                    if (notifications.ContainError)
                        return notifications;

                    // In the base class, ValidarLancamento returns the same notifications
                    // unchanged; subclasses can add errors and use HttpMethod.Patch and id to tell
                    // a partial edit apart.
                    var retorno = await ValidarLancamento(registroDto, notifications, HttpMethod.Patch, id);

                    if (retorno.ContainError)
                        return notifications;

                    // The before hook may reshape the Dto, and the reshaped values are then copied
                    // onto the loaded entity.
                    registroDto = await AplicarRegrasNegocioAntesInsercao(registroDto);

                    // This Map overload writes the Dto's values into the existing registroDomain
                    // instead of creating a new entity.
                    registroDomain = _mapper.Map(registroDto, registroDomain);

                    var registroAtualizado = _repository.Registros.Alter(registroDomain);

                    // The after hook runs on a Dto mapped from the altered entry, before
                    // SaveChangesAsync is called.
                    registroDto = await AplicarRegrasNegocioAposInsercao(_mapper.Map<Dto>(registroAtualizado.Entity));

                    // Unlike Add and Delete, this test uses >= 0, so a patch whose values equal
                    // the stored ones (zero rows affected) still counts as success.
                    if (registroAtualizado.Entity != null && await _repository.Registros.SaveChangesAsync() >= 0)
                        notifications.AddNotificationObjeto(registroDto);
                    else
                        notifications.AddNotificationMessage(new Notification("Erro", "Houve algum erro ao atualizar o registro existente."));

                }
                else
                    notifications.AddNotificationMessage(new Notification("Erro", $"Não foi encontrado registros com o código: {id}"));

            }
            catch (Exception ex)
            {
                _repository.Registros.RollBack();
                _repository.Registros.Dispose();
                notifications.AddNotificationMessage(new Notification("Erro", ex.Message));

                if (!string.IsNullOrEmpty(ex.InnerException?.Message))
                    notifications.AddNotificationMessage(new Notification("InnerException", ex.InnerException?.Message));
            }

            return notifications;
        }

        /// <summary>
        /// Default validation hook for AlterPartial that completes with the notifications it
        /// received.
        /// </summary>
        public virtual Task<NotificationHandleSingle<Dto>> ValidarLancamento(Dto dto, NotificationHandleSingle<Dto> notifications, HttpMethod metodoHttp, int id)
        {
            return Task.Run(() =>
            {
                return notifications;
            });
        }

        /// <summary>
        /// Adiciona novo registro.
        /// </summary>
        /// <param name="notifications"></param>
        /// <param name="dto"></param>
        public async Task<NotificationHandleSingle<Dto>> AddNoIdentity(NotificationHandleSingle<Dto> notifications, Dto dto)
        {
            try
            {
                // Valida o objeto dto antes de inserir.
                Api.Empresarial.Domain.Business.ValidateData.Validate.ValidateProperties(dto, ref notifications);

                if (!notifications.ContainError)
                {
                    // The entity is staged before its key is chosen; GenerateNextPrimaryKey then
                    // sets the key on this tracked instance, ahead of the save.
                    var novoRegistro = await _repository.Registros.Add(_mapper.Map<Domain>(dto));

                    // Funcão que gera um novo ID automaticamente
                    novoRegistro = await GenerateNextPrimaryKey(novoRegistro);

                    if (novoRegistro.Entity != null && await _repository.Registros.SaveChangesAsync() > 0)
                        notifications.AddNotificationObjeto(_mapper.Map<Dto>(novoRegistro.Entity));
                    else
                        notifications.AddNotificationMessage(new Notification("Erro", "Houve algum erro ao adicionar novo registro."));
                }
            }
            catch (Exception ex)
            {
                _repository.Registros.RollBack();
                _repository.Registros.Dispose();
                notifications.AddNotificationMessage(new Notification("Erro", ex.Message));

                if (!string.IsNullOrEmpty(ex.InnerException?.Message))
                    notifications.AddNotificationMessage(new Notification("InnerException", ex.InnerException?.Message));
            }

            return notifications;
        }

        /// <summary>
        /// Métodos realiza a inserção do maior ID (Primary Key) +1 da propriedade em questão, outso será o P.K da nova entidade.
        /// </summary>
        public async Task<EntityEntry<Domain>> GenerateNextPrimaryKey(EntityEntry<Domain> registro)
        {
            // Looks for the first public property declared with [Key] (inherited attributes are
            // not considered). An entity without one is left with whatever key the mapping gave
            // it.
            var keyProperty = registro.Entity.GetType().GetProperties().Where(prop => prop.GetCustomAttributes(typeof(KeyAttribute), false).Any()).FirstOrDefault();

            if (keyProperty != null)
            {
                var parameter = Expression.Parameter(typeof(Domain), "x");
                // Builds the selector x => x.Key typed as Func<Domain, int>, so the key property
                // has to be an int for the lambda to be built.
                var keySelectorExpression = Expression.Lambda<Func<Domain, int>>(Expression.Property(parameter, keyProperty), parameter);

                // For example, if the largest existing key is 41, the new entity gets 42.
                var lastKey = await _repository.Registros.GetMax(keySelectorExpression);

                // The key is set through reflection on the runtime type, using the name of the
                // property found above.
                registro.Entity.GetType().GetProperty(keyProperty.Name)?.SetValue(registro.Entity, (lastKey + 1));
            }

            return registro;
        }
        /// <summary>
        /// Regra de negócios antes de inserção do registro.
        /// </summary>
        /// <param name="dto"></param>
        public virtual Task<Dto> AplicarRegrasNegocioAntesInsercao(Dto dto)
        {
            // Default before-save hook for AlterPartial that returns the dto unchanged.
            return Task.Run(() =>
            {
                return dto;
            });
        }
        /// <summary>
        /// Regra de negócios depois de inserção do registro.
        /// </summary>
        /// <param name="dto"></param>
        public virtual Task<Dto> AplicarRegrasNegocioAposInsercao(Dto dto)
        {
            // Default after-save hook for AlterPartial that returns the dto unchanged.
            return Task.Run(() =>
            {
                return dto;
            });
        }

        /// <summary>
        /// Applies each name/value pair to the matching property of registroDomain and returns the
        /// same, now changed, instance together with the pairs it accepted.
        /// </summary>
        private static (Domain registroDomain, PartialDto[] partialDto) Merge(Domain registroDomain, PartialDto[] partialDto, NotificationHandleSingle<Dto> notifications)
        {
            List<PartialDto> listaPartial = new();

            // Both lists are sorted by name. Because OrderBy is stable, two pairs naming the same
            // property are applied in input order, so the later one wins and both count as
            // accepted.
            foreach (PartialDto dtoJSon in partialDto.OrderBy(x => x.NomePropriedade).ToList())
            {
                foreach (var property in registroDomain.GetType().GetProperties().OrderBy(x => x.Name).ToList())
                {
                    // Names match case-insensitively, with the JSON name trimmed. A pair with a
                    // null name or value never matches, so it is dropped and caught by the count
                    // check at the end.
                    if (dtoJSon.NomePropriedade?.ToLower().Trim() == property.Name.ToLower() && dtoJSon.NomePropriedade != null && dtoJSon.ValorPropriedade != null)
                    {
                        // Somente propriedades expostas pelo DTO podem ser alteradas.
                        if (typeof(Dto).GetProperty(property.Name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase) == null)
                            continue;
                        // Primary Key não deve ser alterada.
                        if (property.GetCustomAttribute<KeyAttribute>() != null)
                        {
                            // Writing to a key property would change the identity of the record,
                            // so the pair is refused with its own message.
                            notifications.AddNotificationMessage(new Notification("Merge", $"Não é possível alterar a propriedade: {dtoJSon.NomePropriedade}, pois é uma chave primária"));
                            continue;
                        }

                        Type? propertyType = property?.PropertyType;

                        // Nullable types are unwrapped so Parse receives the underlying type, for
                        // example int instead of int?.
                        if (propertyType != null && propertyType.IsGenericType && propertyType.GetGenericTypeDefinition() == typeof(Nullable<>))
                            propertyType = Nullable.GetUnderlyingType(propertyType);

                        // A null result means the text could not be converted to the property
                        // type.
                        var valor = Api.Empresarial.Domain.Business.ValidateData.Validate.Parse(propertyType, dtoJSon.ValorPropriedade);

                        if (valor != null)
                        {
                            // The accepted pair is stored under the Domain property's exact name
                            // and the parsed value's text; for example ("nome", "x") becomes
                            // ("Nome", "x") when the property is Nome.
                            listaPartial.Add(new PartialDto(property?.Name, valor.ToString()));

                            var property2 = registroDomain.GetType().GetProperty(dtoJSon.NomePropriedade, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                            property2?.SetValue(registroDomain, valor);

                            // Either way, the first property whose name matches ends the scan for
                            // this pair.
                            break;
                        }
                        else
                        {
                            notifications.AddNotificationMessage(new Notification("Merge", $"Não foi possível atualizar a propriedade {dtoJSon.NomePropriedade} na classe {registroDomain.GetType().Name}"));

                            break;
                        }
                    }

                }
            }

            // Any pair that was not applied makes this count differ; for example, three pairs with
            // one unknown name leave two accepted and add this message.
            if (listaPartial.Count != partialDto.Length)
                notifications.AddNotificationMessage(new Notification("Merge", $"Existem propriedades com nomes diferentes entre JSON e a classe {registroDomain.GetType().Name} ou chaves/valores nulos/inválidos no JSON"));

            return new(registroDomain, listaPartial.ToArray());
        }

        /// <summary>
        /// Returns the highest CodigoItem recorded under codigoLancamento, or 0 when it has none.
        /// </summary>
        private async Task<int> ObterUltimoCodigoItem(int codigoLancamento)
        {
            // Número incremental para o item pertencente ao lançamento.
            var maxCodigoItem = await _repository.Registros.Get(x => (x as ILancamentoItem).CodigoLancamento == codigoLancamento).MaxAsync(x => (int?)(x as ILancamentoItem).CodigoItem);

            // The cast to int? in the query lets MaxAsync return null on an empty set instead of
            // throwing, which is what makes the first item of a lancamento get code 1.
            return maxCodigoItem != null ? Convert.ToInt32(maxCodigoItem) : 0;
        }
    }
    #endregion
}
