// Each job through the example's scene: the scripts attached as the example attaches them, the
// commands typed in, and what the scene says on standard output.
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test drives static state (Console's output, Player's scene and Input), so the assembly runs
/// tests one at a time.
/// </summary>
public class JobTests {

	static string[] Run (string scripts, params string[] commands) {
		StringWriter output = new StringWriter();
		// The scene speaks only through Console, and Build clears Player.objects, so each call
		// starts fresh.
		Console.SetOut(output);
		// Scripts split on spaces, so "PinchZoom EdgeVisible" attaches both; commands are read
		// until they run out or Quit.
		Program.Run(scripts.Split(' '), new StringReader(string.Join("\n", commands)));
		return output.ToString().Split('\n', StringSplitOptions.RemoveEmptyEntries);
	}

	static string[] Each (string format, params string[] values) {
		return values.Select(v => string.Format(format, v)).ToArray();
	}

	[Fact]
	public void IntroPlaysFourClipsOnLogo () {
		Assert.Equal(Each("Play {0}", "WaterIntro", "OilRigIntro", "SphereOff", "TextOff2"), Run("Intro", "tap Logo"));
	}

	[Fact]
	public void SlidePanelsSlidesOneSectionInAndTheOthersBackAndLoadsScenes () {
		string[] sections = { "Welcome", "Industry", "Customers", "Videos", "Help" };
		foreach (string section in sections) {
			string[] played = Run("SlidePanels", "tap " + section + "Btn");
			// Five lines: the section's Slide and the four other SlideBack clips, nothing else;
			// each section gets a new scene.
			Assert.Equal(5, played.Length);
			Assert.Contains("Play " + section + "Slide", played);
			foreach (string other in sections.Where(s => s != section))
				Assert.Contains("Play " + other + "SlideBack", played);
		}
		// LoadLevel only prints, so all four taps land in one scene; "tap WELTADOR map" has three
		// words but no numbers, so the named object is tapped.
		Assert.Equal(Each("LoadLevel {0}", "KG_ALM", "KG_Customers", "KG_map", "KG_OilandGas"),
		             Run("SlidePanels", "tap ALM", "tap Customers", "tap WELTADOR map", "tap Oil and Gas"));
	}

	[Fact]
	public void NavBarMovesTheRootToTheZOfTheTappedButton () {
		// show prints the position to at most three decimals; the third line equals the second, so
		// tapping Logo leaves the root in place.
		Assert.Equal(new[] { "NavRoot 0 0 -0.397 active", "NavRoot 0 0 -2.925 active", "NavRoot 0 0 -2.925 active" },
		             Run("NavBar", "tap IndustryBtn", "show NavRoot", "tap HelpBtn", "show NavRoot", "tap Logo", "show NavRoot"));
	}

	[Fact]
	public void GraphicsButtonsLoadTheirTopics () {
		Assert.Equal(Each("LoadLevel {0}", "AssetManagement", "CustomerBase", "EPCI", "IFSfocus"),
		             Run("graphicsButtons", "tap ALM", "tap CustomerBase", "tap WELTADOR map", "tap Oil & Gas"));
	}

	[Fact]
	public void CustomerPdfViewerShowsOneBlurbAtATime () {
		string[] customers = { "Agility", "BGR", "Colfax", "Hamworthy", "Heerema", "NCA", "Seadrill", "SMD", "Sorco", "STX" };
		// Only show commands: the opening frame's Start alone must have hidden all ten blurbs.
		Assert.All(Run("CustomerPdfViewer", customers.Select(c => "show " + c + "_Blurb").ToArray()), line => Assert.EndsWith(" inactive", line));
		string[] said = Run("CustomerPdfViewer pdfButton_B", "tap Agility", "show Agility_Blurb", "tap Sorco", "show Agility_Blurb",
		                    "show Sorco_Blurb", "tap Sorco_Blurb", "tap BGR_Blurb");
		// The last word of each line: three show results, then Sorco_Blurb's document; tapping the
		// hidden BGR_Blurb adds nothing.
		Assert.Equal(new[] { "active", "inactive", "active", "pdf_apply" }, said.Select(line => line.Substring(line.LastIndexOf(' ') + 1)));
	}

	[Fact]
	public void PdfButtonBLoadsEachBlurbsDocument () {
		// Taps go in the listed order, so Sorco's blurb gives pdf_apply and STX precedes SMD.
		Assert.Equal(Each("LoadLevel pdf_{0}", "agility", "BGR", "apply", "colfax", "hamworthy", "heerema", "NCA", "seadrill", "STX", "SMD"),
		             Run("pdfButton_B", Each("tap {0}_Blurb", "Agility", "BGR", "Sorco", "Colfax", "Hamworthy", "Heerema", "NCA", "Seadrill", "STX", "SMD")));
	}

	[Fact]
	public void PdfButtonCarouselLoadsEachCubesDocument () {
		Assert.Equal(Each("LoadLevel pdf_{0}", "agility", "apply", "BGR", "colfax", "hamworthy", "heerema", "NCA", "seadrill", "SMD", "STX"),
		             Run("pdfButton_carousel", Enumerable.Range(1, 10).Select(i => "tap Cube_" + i).ToArray()));
	}

	[Fact]
	public void BackAndContinueLoadScene4AndEmptySpaceNothing () {
		// Screen point (5, 5) lands near world x -6.13, z -3.43, left of the first box column
		// (-5.75 to -4.75) and off LeftEdge, so nothing loads.
		Assert.Equal(new[] { "LoadLevel 4", "LoadLevel 4" }, Run("BackButtonLoader Continue", "tap Back", "tap 5 5", "tap Continue"));
	}

	[Fact]
	public void GuiButtonsLoadOrQuitOnAClickInsideThem () {
		Assert.Equal(new[] { "LoadLevel CustomersReturn" }, Run("BackGUI", "tap 121 35", "tap 960 540", "tap 175 35"));
		Assert.Equal(new[] { "LoadLevel TestimonialsReturn" }, Run("BackGUI_T", "tap 121 35"));
		Assert.Equal(new[] { "LoadLevel IndustryReturn" }, Run("IndustryReturnGUI", "tap 121 35"));
		Assert.Equal(new[] { "LoadLevel 4" }, Run("Reset", "tap 96 35", "tap 125 35"));
		Assert.Equal(new[] { "LoadLevel 4" }, Run("exitPDF", "tap 300 80", "tap 300 135"));
		// One Quit for two taps: Quit sets Player.quit, and Run stops before reading the second.
		Assert.Equal(new[] { "Quit" }, Run("Exit", "tap 1828 35", "tap 1828 35"));
	}

	[Fact]
	public void GuiButtonsWithNoTextureLogAndLoadNothing () {
		foreach (string script in new[] { "BackGUI", "BackGUI_T", "IndustryReturnGUI", "Reset", "exitPDF", "Exit" }) {
			StringWriter output = new StringWriter();
			Console.SetOut(output);
			// Build without Run's opening frame, so the texture is cleared before Start; Command's
			// tap runs the first frame.
			Program.Build(new[] { script });
			Component button = GameObject.Find("Scripts").GetComponent(script);
			button.GetType().GetField("btnTexture").SetValue(button, null);
			Program.Command(script == "Exit" ? "tap 1828 35" : "tap 121 35");
			// The whole output is compared: the log line alone, with no LoadLevel or Quit.
			Assert.Equal("Please assign a texture on the inspector" + Environment.NewLine, output.ToString());
		}
	}

	[Fact]
	public void TestimonialButtonsOpenTheirPages () {
		string[] opened = Run("TestimonialButtons", "tap Test1", "tap Test2", "tap Test3");
		Assert.Equal(3, opened.Length);
		Assert.Equal("OpenURL http://www.sector-portal.example", opened[0]);
		Assert.EndsWith("&index=3", opened[1]);
		Assert.EndsWith("&index=12", opened[2]);
	}

	[Fact]
	public void VideosBHidesTheVideosAndOpensEach () {
		Assert.All(Run("Videos_B", Enumerable.Range(1, 7).Select(i => "show Vid" + i).ToArray()), line => Assert.EndsWith(" inactive", line));
		string[] opened = Run("Videos_B", Each("tap {0}", "Budget", "Concurrent", "OilGas", "PDC", "PP", "Risk", "Subcontracting"));
		// By position: Budget, Concurrent, OilGas by its ending, then PDC, PP, Risk and
		// Subcontracting.
		Assert.Equal(Each("OpenURL http://www.partner-media.example/assets/videos/{0}.mp4", "budget_forecast", "concurrent_engineering"), opened.Take(2));
		Assert.EndsWith("industryExcellenceValueIntegrationOilAndGas.mp4", opened[2]);
		Assert.Equal(Each("OpenURL http://www.partner-media.example/assets/videos/{0}.mp4", "concept", "planning", "risk", "subcontracting"), opened.Skip(3));
	}

	[Fact]
	public void PinchZoomsWithinItsRangeAndADragPans () {
		// A pinch runs two frames, fingers FROM then TO apart: 200 then 250 takes y from 6 to 5.7,
		// 300 then 100 raises it to 7.2. Drags move -0.005 units per pixel: DX 100 gives x -0.5,
		// DY -200 gives z 1.
		Assert.Equal(new[] { "Main Camera 0 5.7 0 active", "Main Camera 0 7.2 0 active", "Main Camera -0.5 7.2 0 active", "Main Camera -0.5 7.2 1 active" },
		             Run("PinchZoom", "pinch 200 250", "show Main Camera", "pinch 300 100", "show Main Camera", "drag 100 0", "show Main Camera",
		                 "drag 0 -200", "show Main Camera"));
	}

	[Fact]
	public void AnEdgeInViewBlocksTheDragTowardItUntilItLeaves () {
		// TopEdge is at z 4, and the view at depth 6 spans 3.46 either side of the camera's z. It
		// is out of view from z 0 and in view from z 1 (screen y about 1008 of 1080), so the
		// second drag is blocked until the drag back to 0.
		Assert.Equal(new[] { "Main Camera 0 6 1 active", "Main Camera 0 6 1 active", "Main Camera 0 6 0 active", "Main Camera 0 6 1 active" },
		             Run("PinchZoom EdgeVisible", "drag 0 -200", "show Main Camera", "drag 0 -200", "show Main Camera", "drag 0 200",
		                 "show Main Camera", "drag 0 -200", "show Main Camera"));
		// Same on x: RightEdge is at 6.8 and the view half-width is 6.16; from camera x 1 it shows
		// at screen x about 1864 of 1920, blocking the second drag.
		Assert.Equal(new[] { "Main Camera 1 6 0 active", "Main Camera 0 6 0 active", "Main Camera 1 6 0 active" },
		             Run("PinchZoom EdgeVisible", "drag -200 0", "drag -200 0", "show Main Camera", "drag 200 0", "show Main Camera",
		                 "drag -200 0", "show Main Camera"));
	}
}
