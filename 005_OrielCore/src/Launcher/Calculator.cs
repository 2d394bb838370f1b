using System.Globalization;

namespace Oriel.Core.Launcher;

/// <summary>
/// Evaluates an arithmetic expression from the search box, accepting the forms people
/// actually type: <c>2+2</c>, <c>sqrt(16)</c>, <c>2^10</c>, <c>pi*2</c>. Input that is
/// plainly not a sum is declined, so ordinary searches never turn into answers.
/// </summary>
public static class Calculator
{
	/// <param name="result">The value when the method returns true; zero otherwise.</param>
	/// <returns>
	/// False when the text is not arithmetic, or when it contains a letter that is not a
	/// known function or constant, so a search such as <c>sine</c> can never pass as one.
	/// </returns>
	public static bool TryEvaluate(string? text, out double result)
	{
		result = 0;
		if (string.IsNullOrWhiteSpace(text)) return false;

		// Only a trailing run of "=" is removed, and all spaces go, so "2 + 2 =" parses as "2+2".
		var s = text.Trim().TrimEnd('=').Replace('×', '*').Replace('÷', '/').Replace(" ", "");
		// The LooksLikeMaths gate runs before parsing so a bare number or plain word never reaches
		// the parser.
		if (s.Length == 0 || !LooksLikeMaths(s)) return false;

		try
		{
			var parser = new Parser(s);
			var value = parser.ParseExpression();
			// A parse that stops early, as in "2+2)", is rejected, as is NaN or infinity from
			// input like "1/0" or "sqrt(-1)".
			if (!parser.AtEnd || double.IsNaN(value) || double.IsInfinity(value)) return false;
			result = value;
			return true;
		}
		catch (FormatException)
		{
			return false;
		}
	}

	/// <summary>Formats a result the way the launcher shows it: whole numbers bare, others trimmed.</summary>
	public static string Format(double value)
	{
		// Near-integers under 1e15 print with group separators, so 1234.0000000001 shows as
		// "1,234"; larger values fall through to G10.
		if (Math.Abs(value - Math.Round(value)) < 1e-9 && Math.Abs(value) < 1e15)
			return Math.Round(value).ToString("#,0", CultureInfo.InvariantCulture);
		return value.ToString("G10", CultureInfo.InvariantCulture);
	}

	private static bool LooksLikeMaths(string s)
	{
		// A letter counts as an operator, so "sqrt16" passes this gate and then fails in the
		// parser instead.
		var hasNumber = s.Any(char.IsDigit) || s.Contains("pi", StringComparison.OrdinalIgnoreCase);
		// A minus only at index 0 does not count, so "-5" alone is declined as a plain number.
		var hasOperator = s.IndexOfAny(['+', '*', '/', '^', '(']) >= 0
			|| s.LastIndexOf('-') > 0
			|| s.Any(char.IsLetter);
		return hasNumber && hasOperator;
	}

	/// <summary>Recursive descent parser; see <see cref="TryEvaluate"/> for what it accepts.</summary>
	private sealed class Parser
	{
		private readonly string _text;
		private int _pos;

		public Parser(string s) => _text = s;
		public bool AtEnd => _pos >= _text.Length;

		public double ParseExpression()
		{
			var value = ParseTerm();
			while (!AtEnd && (Peek() is '+' or '-'))
			{
				var op = _text[_pos++];
				var term = ParseTerm();
				value = op == '+' ? value + term : value - term;
			}
			return value;
		}

		private double ParseTerm()
		{
			var value = ParsePower();
			while (!AtEnd && (Peek() is '*' or '/'))
			{
				var op = _text[_pos++];
				var factor = ParsePower();
				value = op == '*' ? value * factor : value / factor;
			}
			return value;
		}

		private double ParsePower()
		{
			var value = ParseUnary();
			if (!AtEnd && Peek() == '^')
			{
				_pos++;
				// Recursing on ParsePower makes 2^3^2 evaluate as 2^(3^2) = 512.
				value = Math.Pow(value, ParsePower()); // right-associative
			}
			return value;
		}

		private double ParseUnary()
		{
			// Unary minus sits below power, so "-2^2" parses as (-2)^2 = 4.
			if (!AtEnd && Peek() == '-') { _pos++; return -ParseUnary(); }
			if (!AtEnd && Peek() == '+') { _pos++; return ParseUnary(); }
			return ParsePrimary();
		}

		private double ParsePrimary()
		{
			if (AtEnd) throw new FormatException();

			if (Peek() == '(')
			{
				_pos++;
				var value = ParseExpression();
				Expect(')');
				return value;
			}

			if (char.IsDigit(Peek()) || Peek() == '.')
			{
				var start = _pos;
				while (!AtEnd && (char.IsDigit(Peek()) || Peek() is '.' or ',')) _pos++;
				var number = _text.Substring(start, _pos - start).Replace(",", "");
				if (!double.TryParse(number, NumberStyles.Float, CultureInfo.InvariantCulture, out var value))
					throw new FormatException();
				return value;
			}

			if (char.IsLetter(Peek()))
			{
				var start = _pos;
				while (!AtEnd && char.IsLetter(Peek())) _pos++;
				// A letter run is read whole, so "pie" or "sqrtx" is one unknown name and fails.
				var name = _text[start.._pos].ToLowerInvariant();

				if (name == "pi") return Math.PI;
				if (name == "e") return Math.E;

				// Any other name must be followed by a parenthesised argument; "sqrt16" throws
				// here.
				Expect('(');
				var arg = ParseExpression();
				Expect(')');
				return name switch
				{
					"sqrt" => Math.Sqrt(arg),
					"sin" => Math.Sin(arg),
					"cos" => Math.Cos(arg),
					"tan" => Math.Tan(arg),
					"log" => Math.Log10(arg),
					"ln" => Math.Log(arg),
					"abs" => Math.Abs(arg),
					_ => throw new FormatException(),
				};
			}

			throw new FormatException();
		}

		private char Peek() => _text[_pos];

		private void Expect(char c)
		{
			if (AtEnd || _text[_pos] != c) throw new FormatException();
			_pos++;
		}
	}
}
