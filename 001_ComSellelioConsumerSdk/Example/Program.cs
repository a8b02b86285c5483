// The library as a caller uses it: the login-token states and a message built with the builder,
// computed by the SDK's Java classes through the binding.
using System;
using Com.Sellelio.Consumer.Sdk;
using Com.Sellelio.Consumer.Sdk.Beans;

class Program
{
	static void Main ()
	{
		Console.WriteLine ("Token states:");
		foreach (JwtTokenStatus state in JwtTokenStatus.Values ())
			Console.WriteLine ("  {0} = {1}", state, state.AsInt ());

		JwtTokenStatus byName = JwtTokenStatus.ValueOf ("TOKEN_EXPIRED");
		Console.WriteLine ("By name TOKEN_EXPIRED: {0} (code {1})", byName, byName.AsInt ());

		JwtTokenStatus byCode = JwtTokenStatus.FromInt (JwtTokenStatus.TokenValid.AsInt ());
		Console.WriteLine ("By code {0}: {1}, same as TokenValid: {2}", JwtTokenStatus.TokenValid.AsInt (), byCode, byCode.Equals (JwtTokenStatus.TokenValid));

		Message message = new Message.Builder ().Id (7).Alias ("support").MessageUserAlias ("Ana").Build ();
		Console.WriteLine ("Built message: id {0}, alias {1}, from {2}", message.Id, message.Alias, message.MessageUserAlias);
	}
}
