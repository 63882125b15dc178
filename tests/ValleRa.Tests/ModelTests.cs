/*
 * Builds each model and checks the tables and slot arrays its constructor leaves behind.
 */
using System.Linq;
using ValleRa;
using Xunit;

namespace ValleRa.Tests
{
    public class ModelTests
    {
        private static string[] Repeat(string name, int count)
        {
            return Enumerable.Repeat(name, count).ToArray();
        }

        [Fact]
        public void TornadoFamilyBuildsThrustStallAndStores()
        {
            var tornado = new Tornado_F3_1_1(7);
            Assert.Equal(7, tornado._idnum);
            // The final argument 0 checks the result to whole units.
            Assert.Equal(149911, tornado.thrustMachTable.Get(0.4) * tornado.thrustAltitudeTable.Get(0), 0);
            // The altitude factor reaches 0 at 16459.2 m and holds there beyond the last
            // breakpoint.
            Assert.Equal(0, tornado.thrustAltitudeTable.Get(16459.2));
            Assert.Equal(0, tornado.thrustAltitudeTable.Get(20000));
            Assert.Equal(1.278, tornado.cd_stall.Get(0), 3);
            Assert.Equal(2.612, tornado.thirdSquareWingSpan, 3);
            // Stores are expanded from wp_name and wp_num, giving four slots of each missile in
            // order.
            Assert.Equal(Repeat("AIM-9L", 4).Concat(Repeat("Skyflash", 4)), tornado.stores);

            var upgrade = new Tornado_F3_03(1);
            Assert.Equal(Repeat("AIM-132", 4).Concat(Repeat("AIM-120A", 4)), upgrade.stores);
            Assert.Equal(-1.036, upgrade.weapon_pos[4].z, 9);

            var italian = new Tornado_F3_AMI(2);
            Assert.Equal(Country.Nation.ITALY, italian.nation);
            Assert.Equal(tornado.stores, italian.stores);
        }

        [Fact]
        public void TyphoonVariantsRefreshTheirStores()
        {
            Typhoon_F2_4[] typhoons = { new Typhoon_F2_4(3), new Typhoon_FGR_4(4), new Typhoon_FGR_16(5) };
            string[] missiles = { "AIM-120A", "AIM-120B", "Meteor" };
            bool[] clones = { true, true, false };
            for (int i = 0; i < typhoons.Length; i++)
            {
                // Skip(4) leaves the first four slots unchecked, so only the six slots a variant
                // replaces are compared.
                Assert.Equal(Repeat(missiles[i], 6), typhoons[i].stores.Skip(4));
                Assert.Equal(clones[i], typhoons[i]._isClone);
            }
            // t00 reaches 1 at 0.4828 rad and is still below 1 just before it.
            Assert.Equal(1, typhoons[0].t00.Get(0.4828));
            Assert.True(typhoons[0].t00.Get(0.48) < 1);
        }

        [Fact]
        public void YF23StoresAndSpeedLimit()
        {
            var yf23 = new YF_23A(6);
            Assert.Equal(Repeat("AIM-9M", 2).Concat(Repeat("AIM-120A", 6)), yf23.stores);
            // At 0 rad the limit is maxFwdSpeed, 2800.
            Assert.Equal(2800, yf23.areoSpeedLimit.Get(0), 6);
            // At 23.5° the limit falls to 2128, which is 2800 × 0.76, and it holds there at 1 rad
            // because the table does not extrapolate.
            Assert.Equal(2128, yf23.areoSpeedLimit.Get(23.5 * System.Math.PI / 180), 6);
            Assert.Equal(2128, yf23.areoSpeedLimit.Get(1), 6);
        }
    }
}
