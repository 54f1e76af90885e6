/*
 * Simulates a request and its answer within one process, with JSON standing in for the wire. The
 * first argument becomes the callee Guid of a GetProjectInfosRequest, which is serialized and then
 * read back on the service side. The service side answers with one ProjectInfoInternal per
 * remaining argument. The caller side then reads the answer and prints the callee, the count and
 * each name. The method returns 1 when the callee argument is missing or malformed, and 0
 * otherwise.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using Api.Internal.Infos;
using Api.Service.MC.Requests;
using Api.Service.MC.Responses;

namespace Api.Service.MC.Example
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            #region caller
            GetProjectInfosRequest request;
            try
            {
                // A missing argument throws IndexOutOfRangeException, a non-Guid throws
                // FormatException, and an empty Guid is refused by the request with an
                // ArgumentException.
                request = new GetProjectInfosRequest(Guid.Parse(args[0]));
            }
            catch (Exception ex) when (ex is ArgumentException || ex is FormatException || ex is IndexOutOfRangeException)
            {
                Console.WriteLine(ex.Message);
                return 1;
            }
            string sent = JsonSerializer.Serialize(request);
            #endregion

            #region service
            GetProjectInfosRequest received = JsonSerializer.Deserialize<GetProjectInfosRequest>(sent);
            ProjectInfoResponse answer = new ProjectInfoResponse
            {
                Callee = received.CoreInfoId,
                Infos = new List<ProjectInfoInternal>()
            };
            // The loop starts at 1 because args[0] is the callee, so "guid a b" yields a Count of
            // 2.
            for (int i = 1; i < args.Length; i++)
                answer.Infos.Add(new ProjectInfoInternal { CoreInfoId = Guid.NewGuid(), Name = args[i] });
            string answered = JsonSerializer.Serialize(answer);
            #endregion

            #region caller
            // The JSON is read as the concrete ProjectInfoResponse but held as the base type, so
            // the cast below is needed to reach Name.
            CoreInfoResponse response = JsonSerializer.Deserialize<ProjectInfoResponse>(answered);
            Console.WriteLine("Callee: " + response.Callee);
            Console.WriteLine("Count: " + response.Count());
            for (int i = 0; i < response.Count(); i++)
                Console.WriteLine(((ProjectInfoInternal)response.GetCoreInfoInternal(i)).Name);
            #endregion
            return 0;
        }
    }
}
