// The token-state and section-key jobs through the binding, the runtime stand-in and the JVM.
using System.Linq;
using Com.Sellelio.Consumer.Sdk;
using Com.Sellelio.Consumer.Sdk.Beans.Fragment;
using Xunit;

/// <summary>
/// Checks two enum bindings against the Java constants they wrap: declared order, int codes, lookup
/// by name, and what an unknown name or code gives.
/// </summary>
public class EnumTests
{
	[Fact]
	public void TokenStatesRoundTripThroughJava ()
	{
		JwtTokenStatus [] expected = { JwtTokenStatus.TokenNotSet, JwtTokenStatus.TokenNotProcessed, JwtTokenStatus.TokenValid, JwtTokenStatus.TokenInvalid, JwtTokenStatus.TokenExpired };
		JwtTokenStatus [] values = JwtTokenStatus.Values ();

		Assert.Equal (expected, values);
		// Five distinct codes for five states means FromInt has exactly one state to return for
		// each code tried in the loop.
		Assert.Equal (5, values.Select (v => v.AsInt ()).Distinct ().Count ());
		foreach (JwtTokenStatus state in values) {
			Assert.Equal (state, JwtTokenStatus.FromInt (state.AsInt ()));
			Assert.Equal (state, JwtTokenStatus.ValueOf (state.ToString ()));
		}
		Assert.Equal (JwtTokenStatus.TokenExpired, JwtTokenStatus.ValueOf ("TOKEN_EXPIRED"));
		// A code one past the largest is expected to give null, whereas an unknown name passed to
		// ValueOf throws.
		Assert.Null (JwtTokenStatus.FromInt (values.Max (v => v.AsInt ()) + 1));
	}

	[Fact]
	public void UnknownTokenStateNameThrowsTheJavaException ()
	{
		var e = Assert.Throws<Java.Lang.Throwable> (() => JwtTokenStatus.ValueOf ("TOKEN_UNKNOWN"));
		// The error arrives as a Java Throwable, so its Java class name is compared rather than a
		// .NET exception type.
		Assert.Equal ("java.lang.IllegalArgumentException", e.JavaClassName);
		Assert.Contains ("TOKEN_UNKNOWN", e.Message);
	}

	[Fact]
	public void SectionKeysAreTheJavaConstants ()
	{
		SectionKey [] expected = { SectionKey.CarouselCards, SectionKey.CarouselCardCallback, SectionKey.CarouselCardDescription, SectionKey.CarouselCardHeroImage, SectionKey.CarouselCardTitle, SectionKey.CarouselCardView, SectionKey.DropDownOptions };

		Assert.Equal (expected, SectionKey.Values ());
		Assert.Equal (SectionKey.DropDownOptions, SectionKey.ValueOf ("DROP_DOWN_OPTIONS"));
		Assert.NotEqual (SectionKey.CarouselCards, SectionKey.CarouselCardView);
	}
}
