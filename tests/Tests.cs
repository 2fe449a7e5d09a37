/*
 * Each test feeds click strings to Scene.Main, captures everything it prints to the console and
 * checks the printed lines.
 */
using Xunit;

public class Tests {
	private static string[] Run(params string[] clicks) {
		System.IO.StringWriter output = new System.IO.StringWriter();
		System.Console.SetOut(output);
		Scene.Main(clicks);
		return output.ToString().Split('\n', System.StringSplitOptions.RemoveEmptyEntries);
	}

	[Fact]
	public void ClickBelowMinus20SendsThePlayer() {
		// Pixel (400,500) maps to world (0,20) and pixel (400,50) to (0,-25), so the first 15
		// lines come from the first click alone.
		string[] lines = Run("400,500", "400,50");
		Assert.All(lines[..15], line => Assert.Equal("<0, 0, 0> <0, 0>", line));
		Assert.Equal("player moving to: <0, -25, 1>", lines[15]);
	}

	[Fact]
	public void PlayerFliesFlappingAndRests() {
		string output = string.Join("\n", Run("400,50"));
		Assert.Contains("<0.33333334, 0>", output);
		Assert.Contains("<0.6666667, 0>", output);
		Assert.DoesNotContain("<1, 0>", output);
		Assert.EndsWith("<0, 0>", output);
	}
}
