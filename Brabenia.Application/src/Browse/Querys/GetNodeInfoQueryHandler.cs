/*
 * Answers a node-info query with a single fixed node built in code rather than loaded from
 * storage. The handler ignores the query's contents and returns the same NodeVM content on each
 * call: a work item with metadata strings and a list of eleven attributes, each with its own data
 * type. Every attribute value is held as a string, so consumers must parse it according to its
 * DataType tag.
 */
using AutoMapper;
using MediatR;
using Brabenia.Application.Common.Services.Data;
using Brabenia.Domain.Entities;
using Brabenia.WebUI.Shared.Common;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using System.Web;

namespace Brabenia.Application.Browse.Querys
{
    public class GetNodeInfoQueryHandler : IRequestHandler<GetNodeInfoQuery, NodeVM>
    {
        private readonly IApplicationDbContext _context;
        private readonly IMapper _mapper;

        public GetNodeInfoQueryHandler(IApplicationDbContext context, IMapper mapper)
        {
            _context = context;
            _mapper = mapper;
        }
        public async Task<NodeVM> Handle(GetNodeInfoQuery request, CancellationToken cancellationToken)
        {
            // Task.FromResult wraps an already-built object, so the await completes synchronously
            // with no I/O or cancellation check, and the request argument is never read.
            return await Task.FromResult(GetNodeInfoDummy());
        }

        /// <summary>
        /// The method is static because it uses no instance state. Each call allocates a new NodeVM
        /// and attribute list, so a caller may modify the result without affecting later calls.
        /// </summary>
        private static NodeVM GetNodeInfoDummy()
        {
            // The node's timestamps are plain strings rather than DateTime values, so ordering or
            // date arithmetic on them needs parsing first.
            var NodeVM = new NodeVM
            {
                Oid = 1045,
                UniqueKey = "45a-dsdf-98-asdd",
                Name = "Issue by Jane Doe 2023-05-05",
                TypeKey = "WORKITEM_TASK",
                TypeName = "Incident",
                Icon = "",
                Created = "2023-05-05",
                Modified = "2023-05-06",
                ModifiedUser = "System",
                Attributes = new List<AttributeDto>()
                {
                    new AttributeDto()
                    {
                        // Oids run from 1 to 11 in list order, and each Key is unique within the
                        // node. DataType decides how Value is read, for example "integer" with
                        // "3", "boolean" with "True" and "percentage" with "33.33". The "money"
                        // and "numeric" values keep full decimal precision as text, as in
                        // "45.33333333333", which leaves rounding to the consumer.
                        Oid = 1,
                        Key = "DESCRIPTION",
                        DataType = "text",
                        Name = "Description",
                        Alias = "User description",
                        Value = "Test 1 2 3... <script>alert('XSS Element')</script>"
                    },
                    new AttributeDto()
                    {
                        Oid = 2,
                        Key = "WORKITEM_SEVERITY",
                        DataType = "text",
                        Name = "Severity of incidence",
                        Alias = "",
                        Value = "Normal Severity"
                    },
                    new AttributeDto()
                    {
                        Oid = 3,
                        Key = "DATE_REPORTED",
                        DataType = "date",
                        Name = "Reported Date",
                        Alias = "Date reported per user",
                        Value = "2023-05-05"
                    },
                    new AttributeDto()
                    {
                        Oid = 4,
                        Key = "ELECTRONIC_FILE",
                        DataType = "file",
                        Name = "Electronic File",
                        Alias = "Screenshot",
                        Value = null
                    },
                    new AttributeDto()
                    {
                        Oid = 5,
                        Key = "URL",
                        DataType = "url",
                        Name = "Url",
                        Alias = "",
                        Value = "https://app.example/Account/login?ReturnUrl=%2F"
                    },
                    new AttributeDto()
                    {
                        Oid = 6,
                        Key = "EMAIL",
                        DataType = "email",
                        Name = "Email",
                        Alias = "",
                        Value = "test@mail.example"
                    },
                    new AttributeDto()
                    {
                        Oid = 7,
                        Key = "DAYS",
                        DataType = "integer",
                        Name = "Days",
                        Alias = "",
                        Value = "3"
                    },
                    new AttributeDto()
                    {
                        Oid = 8,
                        Key = "IS_SOLVED",
                        DataType = "boolean",
                        Name = "It's solved",
                        Alias = "",
                        Value = "True"
                    },
                    new AttributeDto()
                    {
                        Oid = 9,
                        Key = "TOTAL",
                        DataType = "money",
                        Name = "Total",
                        Alias = "",
                        Value = "45.33333333333"
                    },
                    new AttributeDto()
                    {
                        Oid = 10,
                        Key = "BURDEN",
                        DataType = "numeric",
                        Name = "Burden",
                        Alias = "",
                        Value = "312453.5645645"
                    },
                    new AttributeDto()
                    {
                        Oid = 11,
                        Key = "PROGRESS",
                        DataType = "percentage",
                        Name = "Progress",
                        Alias = "",
                        Value = "33.33"
                    }
                }
            };

            // Alias is empty in several attributes while Name is always set, and the file
            // attribute's Value is null rather than a string.
            return NodeVM;
        }
    }
}
