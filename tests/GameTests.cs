/*
 * Runs the example host on scripted input lines, as a player would type them, and checks the
 * printed console text: screen text, bracketed buttons and "♪ clip" sound lines. Play swaps
 * Console.Out for a StringWriter around one Run, and Count tallies matches in that capture. Static
 * counters are set at the start of the tests that read them, since static fields outlast a Run.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

//ホストの例を利用者と同じ入力行で動かし、画面と音の出力を読む
public class GameTests {
	/// <summary>
	/// Coordinates are top-left pixels on the 800x600 screen; Hit and RHit are the centre, on the
	/// wall.
	/// </summary>
	const string Start = "click 100 575", Stop = "click 650 575", Hit = "click 400 300", RHit = "rclick 400 300";
	const string Result = "click 100 25", Change = "click 100 75", End = "click 400 425", Again = "click 400 525";

	static string Play (params string[] lines) {
		StringWriter o = new StringWriter();
		TextWriter was = Console.Out;
		Console.SetOut(o);
		try {
			Program.Run(new StringReader(string.Join("\n", lines)));
		} finally {
			Console.SetOut(was);
		}
		return o.ToString();
	}

	/// <summary>
	/// Counts non-overlapping matches: "♪ a♪ a" split on "♪ a" gives three pieces, so 2.
	/// </summary>
	static int Count (string s, string part) { return s.Split(part).Length - 1; }

	[Fact]
	public void TitleStartsOrQuits () {
		UI.Score = 0;
		string s = Play(Start);
		Assert.Contains("[始める]\n♪ sen_ge_hasai02\n", s);
		Assert.Contains("== kabe ==\n--\n殴った回数0\n", s);
		// Passes only if Stop ends Run before the Start line is read, since the kabe scene would
		// print its header.
		Assert.DoesNotContain("kabe", Play(Stop, Start));
	}

	[Fact]
	public void PunchingTheWallCounts () {
		UI.Score = 0;
		UI.count = 0;
		string s = Play(new[] { Start }.Concat(Enumerable.Repeat(Hit, 5000)).Concat(Enumerable.Repeat(RHit, 3))
			.Concat(new[] { "click 700 300", "rclick 700 300" }).ToArray());
		int neko = Count(s, "♪ ani_ge_neko02");
		Assert.True(neko > 0);
		Assert.Equal(5001 + 5000 - neko, Count(s, "♪ naguri1"));//sound はどのクリックでも、sound1 は壁のクリックで
		Assert.Equal(3, Count(s, "♪ sen_ge_panchi08") + Count(s, "♪ sen_ge_bom06"));
		Assert.Contains("♪ sen_ge_panchi08", s);
		Assert.EndsWith("殴った回数5003\n[成績]\n[壁変更]\n", s);
	}

	[Fact]
	public void WallChangeBringsTheNextWall () {
		UI.count = 0;
		string[][] walls = {
			new[] { "sen_ge_panchi01", "sen_ge_panchi06" }, new[] { "sen_ge_panchi05", "sen_ge_panchi09" },
			new[] { "kan_ge_kieda_oru02", "kan_ge_kieda_oru04" }, new[] { "naguri1", "sen_ge_panchi08" } };
		for (int i = 0; i < 4; i++) {
			// Expects a different wall on each fresh Run, so the test depends on state carried
			// across Play calls, starting from UI.count = 0.
			Assert.Contains("♪ " + walls[i][0], Play(Start, Change, "", Hit, Hit, Hit));
			string s = Play(Start, RHit, RHit, RHit);
			Assert.Contains("♪ " + walls[i][1], s);
			for (int j = 0; j < 4; j++) {
				if (j != i) Assert.DoesNotContain(walls[j][1], s);
			}
		}
	}

	[Fact]
	public void ResultsShowTheRatingAndGoBack () {
		UI.Score = 0;
		UI.count = 0;
		string s = Play(Start, RHit, RHit, Result, Again, Result, End, Again);
		Assert.Contains("== GameEnd ==\n--\n今回殴った回数 2\n評価：取り敢えず殴りましょう\n", s);
		Assert.Contains("== kabe ==\n--\n殴った回数2\n", s);
		Assert.Equal(2, Count(s, "== kabe =="));//終わるの後のまだ続けるは効かない
	}

	/// <summary>
	/// Each pair is n and n+1 around one rating boundary, fixing the limits 10, 100, 1000, 10000,
	/// 52149 and 1000000.
	/// </summary>
	[Theory]
	[InlineData(10, "取り敢えず殴りましょう"), InlineData(11, "まだまだ行ける")]
	[InlineData(100, "まだまだ行ける"), InlineData(101, "だいぶ慣れてきた")]
	[InlineData(1000, "だいぶ慣れてきた"), InlineData(1001, "もっといける！")]
	[InlineData(10000, "もっといける！"), InlineData(10001, "いいぞ")]
	[InlineData(52149, "いいぞ"), InlineData(52150, "これで君も壁殴り代行だ！")]
	[InlineData(1000000, "これで君も壁殴り代行だ！"), InlineData(1000001, "ツール使いましたね？先生怒らない正直に言いなさい")]
	public void RatingFollowsTheCount (long score, string rating) {
		UI.Score = score;
		Assert.Contains("今回殴った回数 " + score + "\n評価：" + rating + "\n", Play(Start, Result));
	}
}
