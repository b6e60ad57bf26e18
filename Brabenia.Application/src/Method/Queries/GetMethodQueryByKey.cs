/*
 * A MediatR request carrying a key, section and region, answered with a nullable MMethod.
 */
using MediatR;
using Brabenia.Domain.Entities;

namespace Brabenia.Application.Method.Queries;

public record GetMethodQueryByKey(string Key, string section, string region) : IRequest<MMethod?>;
