/*
 * Declares a MediatR request for a single control's value, which the mediator answers with an
 * MControlValue.
 */
using System.Xml.XPath;
using LazyCache;
using MediatR;
using Brabenia.WebUI.Shared;
using Brabenia.WebUI.Shared.Common;
using Brabenia.WebUI.Shared.Method;
using Microsoft.EntityFrameworkCore;

#nullable disable

namespace Brabenia.Application.Method.Queries;

/// <summary>
/// Besides the method and control ids, it carries a filter string and the same context XPath and
/// identity pair that GetContextControlsValuesQuery uses.
/// </summary>
public record GetControlValueQuery(int methodOid, int controlOid, string filter, string contextXPath, string contextIdentity) : IRequest<MControlValue>;
