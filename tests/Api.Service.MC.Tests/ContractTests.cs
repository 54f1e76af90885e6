/*
 * xUnit tests pin down the shared message contracts. Each request type must keep its callee Guid
 * and refuse Guid.Empty with a fixed message. Each info response must count its Infos and index
 * them in list order, and default responses must report zero. The method messages must keep their
 * values through a System.Text.Json round trip, and the example program must return 1 on bad
 * input.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using Api.Internal.Infos;
using Api.Service.MC.Requests;
using Api.Service.MC.Responses;
using Xunit;

namespace Api.Service.MC.Tests
{
    public class ContractTests
    {
        /// <summary>
        /// Each row wraps a constructor as a factory, so one theory runs against all six request
        /// types through the CoreInfoRequest base; a new request type needs a new row here.
        /// </summary>
        public static IEnumerable<object[]> Requests()
        {
            yield return new object[] { new Func<Guid, CoreInfoRequest>(g => new CoreInfoRequest(g)) };
            yield return new object[] { new Func<Guid, CoreInfoRequest>(g => new GetProjectCenterInfosRequest(g)) };
            yield return new object[] { new Func<Guid, CoreInfoRequest>(g => new GetProjectDirectoryInfoRequest(g)) };
            yield return new object[] { new Func<Guid, CoreInfoRequest>(g => new GetProjectInfosRequest(g)) };
            yield return new object[] { new Func<Guid, CoreInfoRequest>(g => new GetElevationInfosRequest(g)) };
            yield return new object[] { new Func<Guid, CoreInfoRequest>(g => new GetElevationInstanceInfosRequest(g)) };
        }

        [Theory]
        [MemberData(nameof(Requests))]
        public void InfoRequestKeepsCalleeAndRefusesEmptyGuid(Func<Guid, CoreInfoRequest> create)
        {
            Guid callee = Guid.NewGuid();
            Assert.Equal(callee, create(callee).CoreInfoId);
            // The message is compared exactly, so any change to the constructor's wording fails
            // every row.
            ArgumentException ex = Assert.Throws<ArgumentException>(() => create(Guid.Empty));
            Assert.Equal("Guid must not be empty", ex.Message);
        }

        [Fact]
        public void InfoResponsesCountAndIndexTheirInfos()
        {
            Guid id = Guid.NewGuid();
            // Every list holds a default info at index 0 and the tagged one at index 1, so finding
            // id at index 1 shows that GetCoreInfoInternal indexes zero-based in list order rather
            // than returning the first item.
            CoreInfoResponse[] responses =
            {
                new ProjectCenterInfoResponse { Infos = new List<ProjectCenterInfoInternal> { new ProjectCenterInfoInternal(), new ProjectCenterInfoInternal { CoreInfoId = id } } },
                new ProjectDirectoryInfoResponse { Infos = new List<ProjectDirectoryInfoInternal> { new ProjectDirectoryInfoInternal(), new ProjectDirectoryInfoInternal { CoreInfoId = id } } },
                new ProjectInfoResponse { Infos = new List<ProjectInfoInternal> { new ProjectInfoInternal(), new ProjectInfoInternal { CoreInfoId = id } } },
                new ElevationInfoResponse { Infos = new List<ElevationInfoInternal> { new ElevationInfoInternal(), new ElevationInfoInternal { CoreInfoId = id } } },
                new ElevationInstanceInfoResponse { Infos = new List<ElevationInstanceInfoInternal> { new ElevationInstanceInfoInternal(), new ElevationInstanceInfoInternal { CoreInfoId = id } } },
            };
            foreach (CoreInfoResponse response in responses)
            {
                Assert.Equal(2, response.Count());
                Assert.Equal(id, response.GetCoreInfoInternal(1).CoreInfoId);
            }

            // These responses are left at their defaults with no Infos assigned, and each must
            // still count zero instead of throwing.
            CoreInfoResponse[] empty =
            {
                new ProjectCenterInfoResponse(), new ProjectDirectoryInfoResponse(), new ProjectInfoResponse(),
                new ElevationInfoResponse(), new ElevationInstanceInfoResponse(), new LoginResponse()
            };
            foreach (CoreInfoResponse response in empty)
                Assert.Equal(0, response.Count());
            // An empty LoginResponse answers index 0 with null rather than throwing.
            Assert.Null(new LoginResponse().GetCoreInfoInternal(0));
        }

        [Fact]
        public void MethodMessagesKeepTheirValuesThroughJson()
        {
            NewElevationRequest request = new NewElevationRequest { CoreObjectId = Guid.NewGuid(), ElementTypeId = 7, ElevationName = "Front" };
            // One serialize-then-deserialize pass stands in for sending the message, and each
            // field is then compared with the value it was given.
            NewElevationRequest sentRequest = JsonSerializer.Deserialize<NewElevationRequest>(JsonSerializer.Serialize(request));
            Assert.Equal(request.CoreObjectId, sentRequest.CoreObjectId);
            Assert.Equal(7, sentRequest.ElementTypeId);
            Assert.Equal("Front", sentRequest.ElevationName);

            CreateElevationResponse created = new CreateElevationResponse { LkGuid = Guid.NewGuid(), OperationStatus = OperationStatus.OperationStatusAccepted, Success = true };
            CreateElevationResponse sentCreated = JsonSerializer.Deserialize<CreateElevationResponse>(JsonSerializer.Serialize(created));
            Assert.Equal(created.LkGuid, sentCreated.LkGuid);
            Assert.Equal(OperationStatus.OperationStatusAccepted, sentCreated.OperationStatus);
            Assert.True(sentCreated.Success);

            CanDisposeResponse dispose = new CanDisposeResponse { CalleeCoreObjectId = Guid.NewGuid(), CanDispose = true, ChildrenGuids = new List<Guid> { Guid.NewGuid(), Guid.NewGuid() } };
            CanDisposeResponse sentDispose = JsonSerializer.Deserialize<CanDisposeResponse>(JsonSerializer.Serialize(dispose));
            Assert.Equal(dispose.CalleeCoreObjectId, sentDispose.CalleeCoreObjectId);
            Assert.True(sentDispose.CanDispose);
            // The lists are compared element by element, so both the Guids and their order must
            // survive the round trip.
            Assert.Equal(dispose.ChildrenGuids, sentDispose.ChildrenGuids);
        }

        [Fact]
        public void ExampleReturnsOneForAMalformedOrMissingCallee()
        {
            // Both inputs run the whole example. "not-a-guid" takes the FormatException path and
            // the empty array takes the IndexOutOfRangeException path, and each returns before any
            // response is built.
            Assert.Equal(1, Example.Program.Main(new[] { "not-a-guid" }));
            Assert.Equal(1, Example.Program.Main(new string[0]));
        }
    }
}
