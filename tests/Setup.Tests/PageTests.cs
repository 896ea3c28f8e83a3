/*
 * Checks the header, options and done pages through their public members and child controls, then
 * drives the whole wizard with PerformClick. The page tests find controls by type and order and
 * compare pixel positions, so they depend on the layout the pages build.
 */
using System;
using System.Linq;
using Ly.GUI;
using Setup;
using Xunit;
using Forms = System.Windows.Forms;

public class PageTests
{
	/// <summary>
	/// The bar is the only child whose exact type is the base Ly.GUI.Object and not a subclass such
	/// as Label; Single fails on none or several.
	/// </summary>
	private static Forms.Control Bar(PanHead head)
	{
		return head.Controls.Cast<Forms.Control>().Single(c => c.GetType() == typeof(Ly.GUI.Object));
	}

	/// <summary>
	/// Ticks each box alone and checks that only its own choice reads true.
	/// </summary>
	private static void AssertEachBoxReadsBack(Panel page, params Func<bool>[] choices)
	{
		CheckBox[] boxes = page.Controls.OfType<CheckBox>().ToArray();
		// The boxes are paired with the choices by position, so this count check makes a missing
		// or extra box fail before any pairing happens.
		Assert.Equal(choices.Length, boxes.Length);
		for (int i = 0; i < boxes.Length; i++)
		{
			boxes[i].Checked = true;
			// For i = 1 with three choices, the expected sequence is false, true, false.
			Assert.Equal(choices.Select((c, j) => j == i), choices.Select(c => c()));
			boxes[i].Checked = false;
		}
	}

	[Fact]
	public void HeadShowsTheVersionFromTheSettings()
	{
		Assert.Contains(new PanHead().Controls.Cast<Forms.Control>(), c => c.Text == "Version 1.0");
	}

	[Fact]
	public void SetPageMovesTheBarUnderSteps1To4AndIgnoresOtherValues()
	{
		PanHead head = new PanHead();
		// The steps sit 80 pixels apart, so page n puts the bar at 300 + 80 × (n − 1).
		int[] stepLefts = { 300, 380, 460, 540 };
		for (int page = 1; page <= 4; page++)
		{
			head.SetPage(page);
			Assert.Equal(stepLefts[page - 1], Bar(head).Left);
		}
		// A value out of range must leave the bar where step 4 put it.
		head.SetPage(5);
		Assert.Equal(540, Bar(head).Left);
	}

	[Fact]
	public void ResizeKeepsTheBarOnTheBottomEdge()
	{
		PanHead head = new PanHead();
		head.Height = 50;
		// Setting Height fires the resize, and 47 is three pixels above the bottom edge.
		Assert.Equal(47, Bar(head).Top);
	}

	[Fact]
	public void DefaultPathIsBuiltFromTheSettingsAndEndsInABackslash()
	{
		Assert.Equal(@"D:\示例软件\示例软件V1.0\", new PanOption().InstallPath);
	}

	[Fact]
	public void OptionChoicesReadBackTheirOwnBoxes()
	{
		PanOption option = new PanOption();
		AssertEachBoxReadsBack(option, () => option.InstallMenu, () => option.InstallDesktop, () => option.InstallAutoRun, () => option.InstallAble);
	}

	[Fact]
	public void ResizeLaysOutTheBrowseButtonAndPathLabel()
	{
		PanOption option = new PanOption();
		option.Width = 600;
		Assert.Equal(490, option.Controls.OfType<Button>().Single().Left);
		Assert.Equal(420, option.Controls.OfType<Label>().Single(c => c.Text == option.InstallPath).Width);
	}

	[Fact]
	public void DoneChoicesReadBackTheirOwnBoxes()
	{
		PanDone done = new PanDone();
		AssertEachBoxReadsBack(done, () => done.OpenHomePage, () => done.OpenMain);
	}

	[Fact]
	public void WizardLeadsToTheDonePageOnlyOnceTheLicenceIsAcceptedAndThenFinishes()
	{
		using (FrmMain frmMain = new FrmMain())
		{
			frmMain.Show();
			Forms.Button next = frmMain.Controls.OfType<Forms.Button>().Single();
			using (Forms.Timer timer = new Forms.Timer())
			{
				// Closes the message box that refuses the step, which would wait for a user.
				timer.Tick += (sender, e) => Forms.Application.OpenForms.Cast<Forms.Form>().Last().Close();
				// The first tick runs inside the message box's modal loop, which PerformClick
				// opens, so the last open form is that box.
				timer.Start();
				next.PerformClick();
			}
			Assert.True(frmMain.Controls.Contains(frmMain.Option));
			Assert.Equal("下一步", next.Text);
			// The last box is the one behind InstallAble, by the order
			// OptionChoicesReadBackTheirOwnBoxes checks.
			frmMain.Option.Controls.OfType<CheckBox>().Last().Checked = true;
			next.PerformClick();
			Assert.True(frmMain.Controls.Contains(frmMain.Done));
			Assert.False(frmMain.Controls.Contains(frmMain.Option));
			// Reaching the done page must move the bar to step 4, at 540.
			Assert.Equal(540, Bar(frmMain.Controls.OfType<PanHead>().Single()).Left);
			Assert.Equal("完成", next.Text);
			next.PerformClick();
			// The third click, made on the done page, only sets DialogResult.
			Assert.Equal(Forms.DialogResult.OK, frmMain.DialogResult);
		}
	}
}
