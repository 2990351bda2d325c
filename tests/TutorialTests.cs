/*
 * Drives the Tutorial form by invoking its non-public click handlers through reflection. The
 * Usages table gives each usage's step count. The walk requires every page to be long and unique
 * across all usages, with Prev enabled only after the first step and Next only before the last.
 * The other tests cover going back, the radio groups, and the remember box, whose setting must
 * last to the next opening.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using iotp;
using Xunit;

public class TutorialTests
{
    // Each usage's radio handler with the number of steps Tutorial.next gives it.
    static readonly (string Handler, int Steps)[] Usages =
    {
        ("rdbEncrypt_Click", 3), ("rdbDecrypt_Click", 2), ("rdbHash_Click", 1), ("rdbVerify_Click", 1),
        ("RadioButton1_Click", 4), ("rdbProtection_Click", 3), ("rdbAuthentication_Click", 3),
        ("rdbVerify2_Click", 2), ("RadioButton2_Click", 2), ("rdbShareware_Click", 1),
    };

    static void Click(Tutorial tutorial, string handler)
    {
        // The handlers are non-public instance methods found by name. A misspelt name gives null
        // from GetMethod and fails at Invoke.
        typeof(Tutorial).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic)
            .Invoke(tutorial, new object[] { null, EventArgs.Empty });
    }

    [Fact]
    public void EveryPageOfEveryUsageLoadsAndNextStopsAtTheLastStep()
    {
        using (var tutorial = new Tutorial())
        {
            var seen = new HashSet<string>();
            foreach (var (handler, steps) in Usages)
            {
                Click(tutorial, handler);
                // For rdbDecrypt_Click with 2 steps, step 1 has Prev off and Next on. After one
                // Next, step 2 has Prev on and Next off, and the loop breaks without clicking
                // again.
                for (int step = 1; ; step++)
                {
                    string text = tutorial.GetContentBox().Text.Trim();
                    Assert.True(text.Length > 40, handler + " step " + step);
                    // The set is shared across usages, so two usages showing the same page also
                    // fail.
                    Assert.True(seen.Add(text), handler + " step " + step + " repeats a page");
                    Assert.Equal(step > 1, tutorial.GetPrevButton().Enabled);
                    Assert.Equal(step < steps, tutorial.GetNextButton().Enabled);
                    if (step == steps) break;
                    Click(tutorial, "btnNext_Click");
                }
            }
        }
    }

    [Fact]
    public void BackLeadsToTheFirstPageAndAnotherGroupsTopicUnchecksTheLast()
    {
        using (var tutorial = new Tutorial())
        {
            // Checked is set as a click would set it before the handler runs. The last assertion
            // shows that another group's topic clears it.
            tutorial.GetEncryptRadio().Checked = true;
            Click(tutorial, "rdbEncrypt_Click");
            string first = tutorial.GetContentBox().Text;
            Click(tutorial, "btnNext_Click");
            Click(tutorial, "btnNext_Click");
            // Two Next clicks reach step 3. The first Prev leaves step 2 with Prev still on, and
            // the second returns to step 1's text.
            Click(tutorial, "btnPrev_Click");
            Assert.True(tutorial.GetPrevButton().Enabled);
            Click(tutorial, "btnPrev_Click");
            Assert.Equal(first, tutorial.GetContentBox().Text);
            Assert.False(tutorial.GetPrevButton().Enabled);
            Assert.True(tutorial.GetNextButton().Enabled);

            tutorial.GetSharewareRadio().Checked = true;
            Click(tutorial, "rdbShareware_Click");
            Assert.False(tutorial.GetEncryptRadio().Checked);
        }
    }

    [Fact]
    public void UncheckingTheRememberBoxKeepsItUncheckedAtTheNextOpening()
    {
        ProgramStart.Start(first: false);
        // With the tutorial-shown setting true, a new form opens with the remember box checked on
        // the first Encrypt page.
        ConfigWriter.SetTutorialShown(true);
        using (var tutorial = new Tutorial())
        {
            tutorial.Show();
            Assert.True(tutorial.GetRememberCheck().Checked);
            Assert.True(tutorial.GetEncryptRadio().Checked);
            Assert.False(tutorial.GetPrevButton().Enabled);
            tutorial.GetRememberCheck().Checked = false;
        }
        // The box was unchecked before the form was disposed, and that alone must have cleared the
        // stored setting.
        Assert.False(ConfigValues.IsTutorialShown());
        using (var tutorial = new Tutorial())
        {
            tutorial.Show();
            Assert.False(tutorial.GetRememberCheck().Checked);
        }
    }
}
