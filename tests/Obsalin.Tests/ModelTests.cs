/*
 * Checks two data-model behaviours with no UI. SetData swaps a session's result and log lists
 * while keeping its targets and count. One JSON profile text also reads into two different user
 * types, each with a nested image list and an address object.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using Obsalin;
using Xunit;

namespace Obsalin.Tests
{
    public class ModelTests
    {
        [Fact]
        public void SetData_swaps_results_and_logs_and_leaves_targets_and_counters()
        {
            var session = new AppSession("indonesiayp.com", "Indonesia Yellow Pages", new AppSettings());
            // Keeping the original list lets the test check by reference that SetData keeps the
            // same Targets object, not merely an equal one.
            var targets = session.Targets;
            session.Targets.Add(new LeadTarget());
            // Set to 3 so that the test can see SetData leaves it unchanged.
            session.JmlInsert = 3;
            var results = new List<Lead> { new Lead() };
            var logs = new List<Log> { new Log(), new Log() };

            session.SetData(results, logs);

            Assert.Same(results, session.Results);
            Assert.Same(logs, session.Logs);
            Assert.Same(targets, session.Targets);
            Assert.Single(session.Targets);
            Assert.Equal(3, session.JmlInsert);
        }

        /// <summary>
        /// The image id 9876543210123 is above Int32.MaxValue (2147483647), so it reads only into a
        /// 64-bit field. "01000" keeps its leading zero because it is a JSON string.
        /// </summary>
        const string Profile = @"{ ""data"": { ""id"": 42, ""name"": ""Toko Maju"", ""has_phone"": true, ""phone"": ""+856201234"",
            ""images"": [ { ""id"": 9876543210123, ""url"": ""https://img.example/1.jpg"", ""height"": 300, ""external_id"": ""e1"" } ],
            ""showroom_address"": { ""Pincode"": ""01000"", ""addressLine1"": ""Lane 1"", ""city"": ""Vientiane"", ""latitude"": ""17.97"" } } }";

        [Fact]
        public void A_Laosyp_profile_reads_with_its_images_and_showroom_address()
        {
            var data = JsonConvert.DeserializeObject<LaosypComUser>(Profile).data;

            Assert.Equal(42, data.id);
            Assert.True(data.has_phone);
            Assert.Equal("+856201234", data.phone);
            Assert.Equal(9876543210123, data.images[0].id);
            Assert.Equal("https://img.example/1.jpg", data.images[0].url);
            Assert.Equal(300, data.images[0].height);
            Assert.Equal("01000", data.showroom_address.Pincode);
            Assert.Equal("Vientiane", data.showroom_address.city);
        }

        [Fact]
        public void A_Zoopla_profile_reads_with_its_images_and_showroom_address()
        {
            // This reads the same text as the other profile test but checks different fields, so
            // each type must map the shared keys on its own.
            var data = JsonConvert.DeserializeObject<ZooplaCoUkUser>(Profile).data;

            Assert.Equal("Toko Maju", data.name);
            Assert.Equal(9876543210123, data.images[0].id);
            Assert.Equal("e1", data.images[0].external_id);
            Assert.Equal("01000", data.showroom_address.Pincode);
            Assert.Equal("Lane 1", data.showroom_address.addressLine1);
            Assert.Equal("17.97", data.showroom_address.latitude);
        }
    }
}
