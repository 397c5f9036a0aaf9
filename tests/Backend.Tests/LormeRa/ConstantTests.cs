/*
 * Checks LormeRa's constant tables. Each enum-to-string map must cover every distinct enum value
 * and turn back through its partner map. Protocol must keep fixed names and numbers, aliases
 * included. IsDefinedEnum must tell members from other values. The round-trip theory gets one case
 * per WireMaps pair and uses only the non-generic IDictionary view, so one method serves every
 * enum.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using LormeRa;
using Xunit;

namespace Backend.Tests.LormeRa
{
    public class ConstantTests
    {
        // Each pair turns enum values into the strings written to XML or the database and back.
        public static IEnumerable<object[]> WireMaps => new[]
        {
            new object[] { Constant.TimeUnitToString, Constant.StringToTimeUnit },
            new object[] { Constant.RestrictionTypeToString, Constant.StringToRestrictionType },
            new object[] { Constant.TableNameToString, Constant.StringToTableName },
            new object[] { Constant.VersionOTAToString, Constant.StringToVersionOTA },
            new object[] { Constant.XmlLogTypeToVarName, Constant.VarNameToXmlLogType },
            new object[] { ConstantOTAv1.ResStatusToString, ConstantOTAv1.StringToResStatus },
            new object[] { ConstantOTAv2.StatusToString, ConstantOTAv2.StringToStatus },
            new object[] { ConstantOTAv2.PricingTypeToString, ConstantOTAv2.StringToPricingType },
            new object[] { ConstantOTAv2.CurrencyToString, ConstantOTAv2.StringToCurrency },
            new object[] { ConstantOTAv2.CardTypeToString, ConstantOTAv2.StringToCardType },
            new object[] { ConstantOTAv2.LanguageToString, ConstantOTAv2.StringToLanguage },
            new object[] { ConstantMailing.LanguageToString, ConstantMailing.StringToLanguage },
            new object[] { ConstantContact.GenderToString, ConstantContact.StringToGender },
            new object[] { ConstantRoomchecking.VersionToString, ConstantRoomchecking.StringToVersion },
        };

        [Theory]
        [MemberData(nameof(WireMaps))]
        public void EveryValueRoundTripsThroughItsString(IDictionary toString, IDictionary fromString)
        {
            // The enum type comes from the first generic argument of the map's runtime type, so
            // each to-string map must be a generic dictionary keyed by its enum.
            var enumType = toString.GetType().GetGenericArguments()[0];
            // Enum.GetValues lists aliased names once each. An enum with A = 1, B = 2 and C = 2
            // yields three values; Distinct leaves two, and the map must then hold exactly two
            // entries.
            var values = Enum.GetValues(enumType).Cast<object>().Distinct().ToList();
            Assert.Equal(values.Count, toString.Count);
            // Each string must lead back to its own value, so if two values share one string, one
            // of them comes back as the other and fails.
            foreach (var value in values)
                Assert.Equal(value, fromString[toString[value]]);
        }

        // CommonInterface.Types.Protocol numbers (part 002): the interfaces table and the registry hold them.
        [Theory]
        [InlineData("HDistributionCRM", -38)] [InlineData("HDistributionBrisavel", -37)] [InlineData("HDistributionGuestFolio", -36)]
        [InlineData("HDistributionMailing", -35)] [InlineData("HDistributionTalmevan2Way", -19)] [InlineData("HDistributionGuestProfile", -5)]
        [InlineData("GuestProfile", -4)] [InlineData("HNBackup", -3)] [InlineData("HDistribution", -2)] [InlineData("HApi", -1)]
        [InlineData("None", 0)] [InlineData("Hobic", 1)] [InlineData("SL1", 2)] [InlineData("Talmevan2Way", 19)] [InlineData("Alcatel", 21)]
        [InlineData("Mailing", 35)] [InlineData("GuestFolio", 36)] [InlineData("Brisavel", 37)] [InlineData("CRM", 38)]
        [InlineData("Fendevan", 41)] [InlineData("WooCommerce", 42)]
        [InlineData("Talmevan_2_Way", 19)] [InlineData("TalmevanTwoWay", 19)] [InlineData("THOKEN", 39)] [InlineData("hToken", 39)]
        public void ProtocolKeepsTheInterfaceNumbers(string name, int number)
        {
            // Enum.Parse is case-sensitive here, so THOKEN and hToken must both be declared names.
            // Talmevan_2_Way and TalmevanTwoWay must share 19 with Talmevan2Way, and each
            // HDistribution name holds the negative of its plain partner's number, as with Mailing
            // 35 and HDistributionMailing -35.
            Assert.Equal(number, (int)Enum.Parse(typeof(Constant.Protocol), name));
        }

        [Fact]
        public void IsDefinedEnumAcceptsOnlyMembers()
        {
            // A value cast from a number counts as a member when some name has that number. 37 is
            // Brisavel, 3 has no name, and null is refused rather than thrown on.
            Assert.True(Constant.IsDefinedEnum(Constant.Protocol.TCE_2Way));
            Assert.True(Constant.IsDefinedEnum((Constant.Protocol)37));
            Assert.False(Constant.IsDefinedEnum((Constant.Protocol)3));
            Assert.False(Constant.IsDefinedEnum(null));
        }
    }
}
