/*
 * Supplies a Save extension for MNode that does no work and returns an already completed task.
 */
using Brabenia.Domain.Entities;

namespace Brabenia.Application.Entities;

public static class MNodeExtension
{
    public static Task Save(this MNode node)
    {
        return Task.CompletedTask;
    }
}
