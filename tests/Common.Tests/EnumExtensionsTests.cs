/*
 * Checks that the enum helpers read names from Display and Description attributes and fall back to
 * the member name. GetDescription prefers the Description attribute over the Display description.
 * An undefined value gives empty names, and GetList returns every member in declaration order but
 * null for a non-enum value.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using Xunit;

namespace Common.Tests
{
    public class EnumExtensionsTests
    {
        public enum Sample
        {
            [Display(Name = "Bid Won", ShortName = "Won", Description = "From display")]
            [Description("From description")]
            BidWon,
            [Display(Description = "From display")]
            DisplayDescriptionOnly,
            Bare
        }

        [Theory]
        [InlineData(Sample.BidWon, "Bid Won", "Won", "From description")]
        [InlineData(Sample.DisplayDescriptionOnly, "DisplayDescriptionOnly", "DisplayDescriptionOnly", "From display")]
        [InlineData(Sample.Bare, "Bare", "Bare", "Bare")]
        public void AttributesGiveTheNamesAndTheMemberNameIsTheFallback(Sample value, string name, string shortName, string description)
        {
            Assert.Equal(name, value.GetDisplayName());
            Assert.Equal(shortName, value.GetShortDislayName());
            Assert.Equal(description, value.GetDescription());
        }

        [Fact]
        public void UndefinedValueHasNoDisplayName()
        {
            Assert.Equal("", ((Sample)99).GetDisplayName());
            Assert.Equal("", ((Sample)99).GetShortDislayName());
        }

        [Fact]
        public void GetListGivesEveryValueOnlyForEnums()
        {
            Assert.Equal(new[] { Sample.BidWon, Sample.DisplayDescriptionOnly, Sample.Bare }, Sample.Bare.GetList());
            Assert.Null(5.GetList());
        }
    }
}
