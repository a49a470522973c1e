/*
 * Checks AvatarData's companion rules. Visibility follows the unlock list until it is set
 * explicitly, and usability also needs visibility and no disabled flag on the companion. Hiding or
 * disabling a companion removes it from the selection. The final-boss list is drawn from the
 * upgraded companions, and Umbra is included only once Cinnabar is upgraded too. Each fact gets a
 * fresh avatar and a fresh Granny.
 */
using System.Linq;
using BeastBreaker.Data;
using Xunit;
using static Tests.Assets;

namespace Tests
{
    public class CompanionTests
    {
        private readonly AvatarData avatar = new AvatarData();
        private readonly CompanionData granny = Make<CompanionData>("Granny");

        [Fact]
        public void VisibilityFollowsUnlocksUntilOverriddenAndHidingDeselects()
        {
            // Granny is not yet unlocked, so she is not visible.
            Assert.False(avatar.GetCompanionVisibility(granny));
            avatar.unlockedCompanions.Add(granny);
            avatar.selectedCompanions.Add(granny);
            Assert.True(avatar.GetCompanionVisibility(granny));

            // An explicit false overrides the unlock and also clears Granny from
            // selectedCompanions.
            avatar.SetCompanionVisibility(granny, false);

            Assert.False(avatar.GetCompanionVisibility(granny));
            Assert.Empty(avatar.selectedCompanions);
            avatar.SetCompanionVisibility(granny, true);
            Assert.True(avatar.GetCompanionVisibility(granny));
        }

        [Fact]
        public void UsabilityNeedsVisibilityAndNoDisabledFlagAndDisablingDeselects()
        {
            avatar.unlockedCompanions.Add(granny);
            avatar.selectedCompanions.Add(granny);
            Assert.True(avatar.GetCompanionUsability(granny));

            avatar.SetCompanionUsability(granny, false);
            Assert.False(avatar.GetCompanionUsability(granny));
            Assert.Empty(avatar.selectedCompanions);

            avatar.SetCompanionUsability(granny, true);
            // Re-enabling usability does not survive hiding, so usability depends on visibility.
            avatar.SetCompanionVisibility(granny, false);
            Assert.False(avatar.GetCompanionUsability(granny));

            avatar.SetCompanionVisibility(granny, true);
            // The disabled flag lives on the companion asset and blocks usability even while she
            // is visible.
            granny.disabled = true;
            Assert.False(avatar.GetCompanionUsability(granny));
        }

        [Fact]
        public void FinalBossCompanionsAreTheUpgradedOnesWithUmbraOnlyBesideCinnabar()
        {
            var umbra = Make<CompanionData>("Umbra");
            var cinnabar = Make<CompanionData>("Cinnabar");
            avatar.upgradedCompanions.AddRange(new[] { granny, umbra });

            var withoutCinnabar = avatar.GetFinalBossCompanions();
            avatar.upgradedCompanions.Add(cinnabar);
            var withCinnabar = avatar.GetFinalBossCompanions();
            // Clearing the returned list leaves upgradedCompanions intact, and a later call still
            // gives all three, so the result is a separate list.
            withCinnabar.Clear();

            Assert.Equal(new[] { granny }, withoutCinnabar);
            Assert.Equal(new[] { granny, umbra, cinnabar }, avatar.upgradedCompanions);
            Assert.Equal(new[] { granny, umbra, cinnabar }, avatar.GetFinalBossCompanions().ToArray());
        }
    }
}
