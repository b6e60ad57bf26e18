/*
 * Declares the MediatR request for a MethodVM, describing one method at a given node and context.
 */
using System.Net.Http.Headers;
using System.Runtime;
using MediatR;
using Brabenia.Domain.Entities;
using Brabenia.WebUI.Shared;
using Brabenia.WebUI.Shared.Common;
using Brabenia.WebUI.Shared.Method;
using Microsoft.EntityFrameworkCore;
using System.Runtime.InteropServices.JavaScript;
using System.Security.Claims;
using System.Xml.XPath;
using LazyCache;
using Brabenia.Domain;

#nullable disable

namespace Brabenia.Application.Method.Queries;

/// <summary>
/// Unlike the other method queries, it also carries the caller's ClaimsPrincipal, so whatever
/// handles the request receives the user along with it.
/// </summary>
public record GetMethodQuery(int methodOid, int NodeOid, string ContextXpath, string ContextIdentity, ClaimsPrincipal User) : IRequest<MethodVM>;
