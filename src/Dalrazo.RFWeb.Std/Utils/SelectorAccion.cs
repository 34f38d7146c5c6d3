/*
 * Endpoint selector that picks one endpoint from routing's candidates. With no candidates nothing
 * is set, and a single valid candidate is used directly. With several, ProcessFinalCandidates
 * walks them in priority order and keeps the first valid one. On a tie at that best score, it
 * prefers the lone tied controller action from an assembly other than this one; any other tie
 * raises an ambiguity exception.
 */
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc.Controllers;
using Microsoft.AspNetCore.Routing;
using Microsoft.AspNetCore.Routing.Matching;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;

namespace Dalrazo.RFWeb.Std.Utils;

public class SelectorAccion : EndpointSelector
{
    public override Task SelectAsync(HttpContext httpContext, CandidateSet candidates)
    {
        if (httpContext == null) { throw new ArgumentNullException(nameof(httpContext)); }
        if (candidates == null) { throw new ArgumentNullException(nameof(candidates)); }

        Select(httpContext, candidates);

        return Task.CompletedTask;
    }

    internal static void Select(HttpContext httpContext, CandidateSet candidates)
    {
        var count = candidates.Count;
        if (count == 0)
        {
            return;
        }
        else if (count == 1)
        {
            if (candidates.IsValidCandidate(0))
            {
                ref var state = ref candidates[0];
                httpContext.SetEndpoint(state.Endpoint);
                httpContext.Request.RouteValues = state.Values;
                return;
            }
        }
        else
        {
            ProcessFinalCandidates(httpContext, candidates);
        }
    }

    private static void ProcessFinalCandidates(HttpContext httpContext, CandidateSet candidates)
    {
        Endpoint? endpoint = null;
        RouteValueDictionary? routeValues = null;

        // Stays null until the first valid candidate is seen; the candidates come ordered with
        // lower scores first.
        int? foundScore = null;
        for (int i = 0; i < candidates.Count; i++)
        {
            if (candidates.IsValidCandidate(i))
            {
                ref var state = ref candidates[i];
                if (foundScore == null)
                {
                    endpoint = state.Endpoint;
                    routeValues = state.Values;
                    foundScore = state.Score;
                    continue;
                }
                else if (foundScore < state.Score)
                {
                    break;
                }
                else if (foundScore == state.Score)
                {

                    // Example: two tied candidates, one controller in this assembly and one
                    // elsewhere, give actionCount 1 and the outside one wins. If both are outside
                    // (2) or both are here (0), the tie is reported as ambiguous.
                    int actionCount = 0;
                    Endpoint? endpointFound = null;
                    RouteValueDictionary? routeValuesFound = null;
                    // Scans the valid candidates of the best score and assumes each has a
                    // ControllerActionDescriptor; an endpoint without one throws here.
                    for (int j = 0; j < candidates.Count; j++)
                    {
                        if (!candidates.IsValidCandidate(j) || candidates[j].Score != foundScore)
                        {
                            continue;
                        }
                        ref var stateA = ref candidates[j];
                        ControllerActionDescriptor action = stateA.Endpoint.Metadata.OfType<ControllerActionDescriptor>().SingleOrDefault();
                        var assembly = action.ControllerTypeInfo.Assembly;
                        if (assembly != Assembly.GetAssembly(typeof(SelectorAccion)))
                        {
                            actionCount++;
                            endpointFound = stateA.Endpoint;
                            routeValuesFound = stateA.Values;
                        }
                    }

                    if (actionCount == 1)
                    {
                        endpoint = endpointFound;
                        routeValues = routeValuesFound;
                        break;
                    }

                    // The error message lists every valid candidate, not just the tied ones.
                    ReportAmbiguity(candidates);
                    throw new NotSupportedException();
                }
            }
        }

        // When no candidate was valid, endpoint is null and the context is left unchanged.
        if (endpoint != null)
        {
            httpContext.SetEndpoint(endpoint);
            httpContext.Request.RouteValues = routeValues;
        }
    }

    private static void ReportAmbiguity(CandidateSet candidates)
    {
        // If we get here it's the result of an ambiguous match, we're just trying to make a nice
        // exception message.
        var matches = new List<Endpoint>();
        for (int i = 0; i < candidates.Count; i++)
        {
            if (candidates.IsValidCandidate(i))
            {
                ref var candidate = ref candidates[i];
                matches.Add(candidate.Endpoint);
            }
        }

        // The message is "Ambiguedad:", a blank line, then each endpoint's display name on its own
        // line.
        var message = string.Format(
            "Ambiguedad:{0}{0}{1}",
            Environment.NewLine,
            string.Join(Environment.NewLine, matches.Select(e => e.DisplayName)));

        throw new AmbiguousMatchException(message);
    }
}
