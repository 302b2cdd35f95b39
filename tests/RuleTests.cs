/*
 * Tests engine command lines, handicap opening files, auto-save naming and komi rounding. xUnit
 * builds a fresh instance for each test, so every test gets its own temporary folder: the
 * constructor creates it and Dispose deletes it.
 */
using System;
using System.IO;
using Xunit;

namespace GoGuiTool.Tests {
	public class RuleTests : IDisposable {
		/// <summary>
		/// The GUID suffix keeps each test's folder apart from any other.
		/// </summary>
		private readonly string tempDir = Path.Combine(Path.GetTempPath(), "GoGuiToolRules" + Guid.NewGuid().ToString("N"));

		public RuleTests() {
			Directory.CreateDirectory(tempDir);
		}

		public void Dispose() {
			// The delete is recursive, so files that tests write there go with the folder.
			Directory.Delete(tempDir, true);
		}

		[Fact]
		public void EngineCommandHasTheWorkingFolderLineAndOneSpaceBeforeTheArguments() {
			Engine engine = new Engine { Path = "/e", WorkDir = tempDir, Argument = "--mode gtp" };
			Assert.Equal("cd \"" + tempDir + "\"" + Environment.NewLine + "\"/e\" --mode gtp", EngineUtil.MakeEngineCommand(engine, false, true));
			// The argument's leading space is dropped, leaving exactly one space after the quoted
			// path.
			Assert.Equal("\"/e\" -x", EngineUtil.MakeEngineCommand(new Engine { Path = "/e", Argument = " -x" }, false, true));
		}

		[Fact]
		public void EngineCommandIsRefusedWhenTheWorkingFolderIsMissing() {
			Engine engine = new Engine { Name = "E", Path = "/e", WorkDir = Path.Combine(tempDir, "none") };
			using (Dialogs dialogs = new Dialogs()) {
				// With the second flag set, a missing working folder yields null. A message box
				// names the referee and the engine, and Dialogs records and answers it.
				Assert.Null(EngineUtil.MakeEngineCommand(engine, true, true));
				Assert.Equal(new[] { string.Format(Properties.Resources.NoWorkingDirectory, Properties.Resources.Referee, "E") }, dialogs.Messages);
			}
		}

		[Fact]
		public void RefereeCommandFollowsTheRule() {
			Engine chinese = new Engine { Path = "/e", Argument = "--mode gtp --chinese-rule --level 1" };
			// As referee, the third flag removes --chinese-rule; without that flag it is kept or
			// appended. Outside the referee role the arguments stay as given.
			Assert.Equal("\"/e\" --mode gtp --level 1", EngineUtil.MakeEngineCommand(chinese, true, true));
			Assert.Equal("\"/e\" --mode gtp --chinese-rule --level 1", EngineUtil.MakeEngineCommand(chinese, true, false));
			Engine plain = new Engine { Path = "/e", Argument = "--mode gtp" };
			Assert.Equal("\"/e\" --mode gtp --chinese-rule", EngineUtil.MakeEngineCommand(plain, true, false));
			Assert.Equal("\"/e\" --mode gtp --chinese-rule --level 1", EngineUtil.MakeEngineCommand(chinese, false, true));
		}

		[Theory]
		[InlineData(0, 19, ";B[pd];W[];B[dp];W[];B[pp]")]
		[InlineData(1, 13, ";B[jd];W[];B[dj];W[];B[jj]")]
		[InlineData(2, 9, ";B[gc];W[];B[cg];W[];B[gg]")]
		public void OpeningsHoldTheHandicapStones(int sizeIndex, int size, string stones) {
			// Games = 2 yields two numbered files, and handicap 3 places three black stones with
			// White passing between them.
			string dir = FileUtil.MakeSGFDirectory(sizeIndex, new AppPref { BoardSize = size, Handicap = 3, Games = 2 });
			try {
				Assert.Equal(new[] { "opening0001.sgf", "opening0002.sgf" }, Array.ConvertAll(Directory.GetFiles(dir), Path.GetFileName));
				Assert.Equal("(;FF[4]GM[1]SZ[" + size + "]" + stones + ")", File.ReadAllText(Path.Combine(dir, "opening0002.sgf")));
			}
			finally {
				FileUtil.DeleteSGFDirectory(dir);
			}
		}

		[Fact]
		public void AutoSaveNameSkipsSerialNumbersAlreadyTaken() {
			File.WriteAllText(Path.Combine(tempDir, "a vs b 01-0.sgf"), "");
			File.WriteAllText(Path.Combine(tempDir, "a vs b 02-0.sgf"), "");
			int number = 1;
			// Serials 01 and 02 are taken, so the name gets 03 and number is updated through ref.
			Assert.Equal("a vs b 03", FileUtil.MakeAutoSaveName("a vs b", tempDir, ref number));
			Assert.Equal(3, number);
		}

		[Theory]
		[InlineData(6.5, 6.5)]
		[InlineData(6.3, 6.5)]
		[InlineData(-6.3, -6.5)]
		public void KomiIsNormalisedToHalfPoints(double komi, double expected) {
			// 6.3 rounds to 6.5, and -6.3 to -6.5.
			Assert.Equal(expected, MathUtil.NormalizedKomi(komi));
		}
	}
}
