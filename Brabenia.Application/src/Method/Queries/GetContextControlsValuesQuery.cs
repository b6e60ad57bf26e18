/*
 * Declares a MediatR request that the mediator answers with a ControlsContextValueVm.
 */
using System.Runtime;
using System.Xml.XPath;
using MediatR;
using Brabenia.Domain.Entities;
using Brabenia.WebUI.Shared;
using Brabenia.WebUI.Shared.Common;

#nullable disable

namespace Brabenia.Application.Method.Queries;
/// <summary>
/// As a positional record, its three values compare by value, and its properties keep the lowercase
/// parameter names.
/// </summary>
public record GetContextControlsValuesQuery(int methodOid, string contextXPath, string contextIdentity) : IRequest< ControlsContextValueVm>;
