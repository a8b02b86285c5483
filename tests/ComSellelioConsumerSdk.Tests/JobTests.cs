// The binding's jobs through the binding, the runtime stand-in and the JVM, down to the SDK's Java
// stand-ins.
using System.Collections.Generic;
using System.Linq;
using Com.Sellelio.Consumer.Sdk.Beans;
using Com.Sellelio.Consumer.Sdk.Beans.Config;
using Com.Sellelio.Consumer.Sdk.Beans.Fragment;
using Com.Sellelio.Consumer.Sdk.Beans.Reqres;
using Com.Sellelio.Consumer.Sdk.Util;
using Xunit;

/// <summary>
/// Builds and reads binding objects (messages, remote config, response types, calendar and template
/// fragments, link spans) and checks that values set read back as set, including through Java
/// collection types.
/// </summary>
public class JobTests
{
	[Fact]
	public void BuilderBuildsAMessageCarryingEveryValue ()
	{
		var meta = new MessageInternalMeta { CalendarMessageMeta = new CalendarMessageMeta () };
		var fragment = new CalendarEventFragment ();

		// The builder calls chain, so all sixteen setters feed one Build call.
		Message message = new Message.Builder ()
			.Alias ("alias").ChannelId (1).CreatedMillis (2).HostConversationId (3).Id (4)
			.InternalMeta (meta).IsResponded (true).MarketingId (5).MessageType (6)
			.MessageUserAlias ("agent").MessageUserType (7).Read (true)
			.ReplyFragments (new List<MessageFragment> { fragment }).ReplyTo (new Message.ReplyTo { OriginalMessageId = 41 })
			.SetShouldTranslate (Message.MustTranslate).UploadState (Message.UploadStateUploaded)
			.Build ();

		// The literals are written as longs so that the expected tuple has the same element types
		// as the long properties. The value set through HostConversationId is read back as
		// ConversationId.
		Assert.Equal (("alias", 1L, 2L, 3L, 4L, 5L), (message.Alias, message.ChannelId, message.CreatedMillis, message.ConversationId, message.Id, message.MarketingId));
		Assert.Equal (meta, message.InternalMeta);
		Assert.Equal (meta.CalendarMessageMeta, message.InternalMeta.CalendarMessageMeta);
		// The message type is read through GetMessageType, which gives back the int passed to the
		// builder.
		Assert.Equal ((6, "agent", 7, Message.MustTranslate, Message.UploadStateUploaded), (message.GetMessageType (), message.MessageUserAlias, message.MessageUserType, message.ShouldTranslate, message.UploadState));
		Assert.True (message.Responded && message.Read);
		// Assert.Single fails unless the reply list holds exactly one fragment, and it returns
		// that fragment for the equality check.
		Assert.Equal (fragment, Assert.Single (message.ReplyFragments));
		Assert.Equal (41, message.GetReplyTo ().OriginalMessageId);
	}

	[Fact]
	public void MessageFlagsFollowItsFields ()
	{
		// long.MaxValue checks that the channel id keeps its full 64-bit range; a null alias is
		// expected to stay null.
		var message = new Message { Alias = null, ChannelId = long.MaxValue, MessageUserType = Message.SourceMobile };
		message.SetReplyTo (new Message.ReplyTo { OriginalMessageId = 9 });

		Assert.Null (message.Alias);
		Assert.Equal (long.MaxValue, message.ChannelId);
		Assert.Equal (9, message.GetReplyTo ().OriginalMessageId);
		// A message whose user type is SourceMobile is expected to count as a user message.
		Assert.True (message.IsUserMessage);
		// A new message is not uploaded until its UploadState is set to UploadStateUploaded.
		Assert.False (message.IsUploaded);
		message.UploadState = Message.UploadStateUploaded;
		Assert.True (message.IsUploaded);
	}

	[Fact]
	public void FragmentsAddedThroughTheWrapperReachJava ()
	{
		var message = new Message ();
		var calendar = new CalendarEventFragment ();

		message.AddMessageFragment (calendar);
		// The second fragment goes in through the list that the property returns, so writes to
		// that list must reach the message just as AddMessageFragment does. Both fragments are
		// expected in insertion order.
		message.MessageFragments.Add (new QuickReplyDropDownFragment ());

		IList<MessageFragment> fragments = message.MessageFragments;
		Assert.Equal (2, fragments.Count);
		Assert.Equal (calendar, fragments [0]);
		Assert.IsType<QuickReplyDropDownFragment> (fragments [1]);
	}

	[Fact]
	public void MessageTypeIntValuesMapBackToTheirTypes ()
	{
		// Every constant's IntValue must map back to that same constant, so no two types may share
		// an int value.
		foreach (Message.MessageType type in Message.MessageType.Values ())
			Assert.Equal (type, Message.MessageType.GetMessageTypeFromIntValue (type.IntValue));

		var message = new Message ();
		// SetMessageType stores the int, and GetMessageType hands the same int back for mapping to
		// the constant.
		message.SetMessageType (Message.MessageType.MessageTypeCalenderBookingSuccess.IntValue);
		Assert.Equal (Message.MessageType.MessageTypeCalenderBookingSuccess, Message.MessageType.GetMessageTypeFromIntValue (message.GetMessageType ()));
		Assert.Equal (Message.MessageType.MessageTypeNormal, Message.MessageType.ValueOf ("MESSAGE_TYPE_NORMAL"));
	}

	[Fact]
	public void MaskingRulesHangOffTheRemoteConfig ()
	{
		var mask = new MessageMask { Regex = "\\d{4}", ReplacementStr = "****" };
		// The masks go into a Java LinkedList because MessageMasks is read back with Java's Size
		// and Get. Get returns an untyped object, hence the cast below.
		var masks = new Java.Util.LinkedList ();
		masks.Add (mask);
		var config = new RemoteConfig { MessageMaskingConfig = new MessageMaskingConfig { MessageMasks = masks } };

		Assert.Equal (1, config.MessageMaskingConfig.MessageMasks.Size ());
		var read = (MessageMask) config.MessageMaskingConfig.MessageMasks.Get (0);
		Assert.Equal (("\\d{4}", "****"), (read.Regex, read.ReplacementStr));
		Assert.Equal (mask, read);
	}

	[Fact]
	public void RemoteConfigHoldsItsFeatureSetAndParts ()
	{
		var config = new RemoteConfig { AccountActive = true, SessionTimeoutInterval = 1800, EventsConfig = new UserEventsConfig () };
		// Chat is added twice and translation once more, four adds in all, yet three features are
		// expected back, so duplicates are expected to be dropped. Sorting removes any dependence
		// on the order the list keeps.
		config.EnabledFeatures = new List<string> { "chat", "csat", "chat" };
		config.EnabledFeatures.Add ("translation");
		config.EventsConfig.MaxDelayInMillisUntilUpload = 5000;
		config.EventsConfig.MaxCharsPerEventName = 40;
		// A six-part tuple is deconstructed into the six config properties in one assignment and
		// compared as a tuple at the end, element by element.
		var parts = (new ConversationConfig (), new CsatConfig (), new LiveTranslationConfig (), new RefreshIntervals (), new UserAuthConfig (), new UnsupportedFragmentConfig ());
		(config.ConversationConfig, config.CsatConfig, config.LiveTranslationConfig, config.RefreshIntervals, config.UserAuthConfig, config.UnsupportedFragmentConfig) = parts;

		Assert.True (config.AccountActive);
		Assert.Equal (1800, config.SessionTimeoutInterval);
		Assert.Equal (new [] { "chat", "csat", "translation" }, config.EnabledFeatures.OrderBy (f => f));
		Assert.Equal ((5000L, 40), (config.EventsConfig.MaxDelayInMillisUntilUpload, config.EventsConfig.MaxCharsPerEventName));
		Assert.Equal (parts, (config.ConversationConfig, config.CsatConfig, config.LiveTranslationConfig, config.RefreshIntervals, config.UserAuthConfig, config.UnsupportedFragmentConfig));
	}

	[Fact]
	public void ReadStatusConstructorsSetChannelConversationAndPoint ()
	{
		var two = new ConversationReadStatus (1, 2);
		var three = new ConversationReadStatus (1, 2, 3);

		// The two-argument constructor leaves ReadUpto at zero, while the three-argument one sets
		// it to its third value.
		Assert.Equal ((1L, 2L, 0L), (two.ChannelId, two.ConversationId, two.ReadUpto));
		Assert.Equal ((1L, 2L, 3L), (three.ChannelId, three.ConversationId, three.ReadUpto));
	}

	[Fact]
	public void ChannelResponseTimesAndTheirResponse ()
	{
		var time = new ChannelResponseTime (5, 120) { CustomResponseTimeMessage = "back soon" };
		time.SetResponseTimeType (ChannelResponseTime.ResponseTimeType.CustomResponse);
		var response = new ChannelsResponseTimeResponse ();
		response.ChannelsCustomResponseTimeMessage.Add (time);

		Assert.Equal ((5L, 120L, "back soon"), (time.ChannelId, time.ResponseTime, time.CustomResponseTimeMessage));
		Assert.Equal (ChannelResponseTime.ResponseTimeType.ValueOf ("CUSTOM_RESPONSE"), time.GetResponseTimeType ());
		Assert.Equal (time, Assert.Single (response.ChannelsCustomResponseTimeMessage));
		// Adding to the custom-message list leaves the other response-time list empty, so the two
		// lists are kept apart.
		Assert.Empty (response.ChannelResponseTime);
		Assert.Equal (4, ChannelResponseTime.ResponseTimeType.Values ().Length);
	}

	[Fact]
	public void AgentAvailabilityHoldsSlotsAndDays ()
	{
		var slot = new CalendarTimeSlot ();
		var day = new CalendarDay ();
		var availability = new AgentAvailabilityResponse {
			Id = "agent-1", BufferTime = 5, CalendarType = 1, MeetingLength = 30, MinNoticeTime = 60, Success = true,
			CalendarTimeSlots = new List<CalendarTimeSlot> { slot },
		};
		// The processed calendar map is written through its indexer with a date string as key and
		// read back by the same key.
		availability.ProcessedCalendarDataMap ["2026-12-14"] = day;

		Assert.Equal (("agent-1", 5, 1, 30, 60, true), (availability.Id, availability.BufferTime, availability.CalendarType, availability.MeetingLength, availability.MinNoticeTime, availability.Success));
		Assert.Equal (slot, Assert.Single (availability.CalendarTimeSlots));
		Assert.Equal (day, availability.ProcessedCalendarDataMap ["2026-12-14"]);
	}

	[Fact]
	public void ConversationsResponseAndSurveyRequest ()
	{
		var conversation = new Conversation ();
		var conversations = new ConversationsResponse { StatusCode = 200, Conversations = new List<Conversation> { conversation } };
		var csat = new CsatResponse ();
		var request = new CsatResponseRequest { CsatResponse = csat };

		Assert.Equal (200, conversations.StatusCode);
		Assert.Equal (conversation, Assert.Single (conversations.Conversations));
		Assert.Equal (csat, request.CsatResponse);
	}

	[Fact]
	public void CalendarEventKeepsItsParticipantsAsASet ()
	{
		var evt = new CalendarEventFragment { EventId = "evt", EventProviderType = 2, StartMillis = 1000, EndMillis = 2000, UserTimeZone = "Europe/Berlin" };
		evt.ParticipantIds.Add (new Java.Lang.Long (42));
		evt.ParticipantIds.Add (new Java.Lang.Long (42));
		// 42 is added twice and 7 once, so three adds give two ids and ParticipantIds behaves as a
		// set. The ids are sorted because a set need not keep insertion order.
		evt.ParticipantIds.Add (new Java.Lang.Long (7));

		Assert.Equal (("evt", 2, 1000L, 2000L, "Europe/Berlin"), (evt.EventId, evt.EventProviderType, evt.StartMillis, evt.EndMillis, evt.UserTimeZone));
		Assert.Equal (new long [] { 7, 42 }, evt.ParticipantIds.Select (id => id.LongValue ()).OrderBy (id => id));
	}

	[Fact]
	public void TemplateSectionIsFoundAndReplacedByKey ()
	{
		var template = new QuickReplyDropDownFragment ();
		var first = new CalendarEventFragment ();
		var second = new CalendarEventFragment ();
		template.Sections = new List<TemplateFragment.Section> { new TemplateFragment.Section { SectionKey = SectionKey.CarouselCardTitle, Fragments = new List<MessageFragment> { first } } };

		// The template starts with only a CarouselCardTitle section, so this first call finds no
		// DropDownOptions section and is expected to append one.
		template.ReplaceSection (SectionKey.DropDownOptions, new List<MessageFragment> { first });
		// The second call finds the section added above and replaces its fragments. The section
		// count stays at two, and the fragment order becomes second, first.
		template.ReplaceSection (SectionKey.DropDownOptions, new List<MessageFragment> { second, first });

		Assert.False (string.IsNullOrEmpty (template.TemplateType));
		Assert.Equal (new [] { SectionKey.CarouselCardTitle, SectionKey.DropDownOptions }, template.Sections.Select (s => s.SectionKey));
		Assert.Equal (new MessageFragment [] { second, first }, template.GetFragmentsForSection (SectionKey.DropDownOptions));
		Assert.Equal (second, template.GetSingleFragmentFromSection (SectionKey.DropDownOptions));
		// A key with no section gives null rather than an empty list.
		Assert.Null (template.GetFragmentsForSection (SectionKey.CarouselCards));
	}

	[Fact]
	public void DeepLinkTextIsTurnedIntoLinkSpans ()
	{
		// The package name given to the context is the scheme of the first link in the text below.
		var context = new Android.Content.Context ("org.example.app");
		string text = "Open org.example.app://orders/7 or see https://example.org/help now";

		Android.Text.SpannableString spannable = DeepLinkUtils.C (context, text, new Android.OS.Bundle ());

		Assert.Equal (text, spannable.ToString ());
		// Class.FromType turns the .NET wrapper type into its Java class, so GetSpans returns only
		// spans of that type across the whole text.
		Java.Lang.Object [] spans = spannable.GetSpans (0, text.Length, Java.Lang.Class.FromType (typeof (DeepLinkUtils.CustomURLSpan)));
		Assert.All (spans, span => Assert.IsType<DeepLinkUtils.CustomURLSpan> (span));
		Assert.Equal (new [] { "org.example.app://orders/7", "https://example.org/help" }, spans.Select (span => ((DeepLinkUtils.CustomURLSpan) span).URL));
		// The second span starts at the index of https in the text, so each span sits on its
		// link's own characters.
		Assert.Equal (text.IndexOf ("https"), spannable.GetSpanStart (spans [1]));
		Assert.Null (DeepLinkUtils.C (context, (string) null, null));

		var own = new Android.OS.Bundle ();
		var web = new Android.OS.Bundle ();
		Assert.True (DeepLinkUtils.C (context, Android.Net.Uri.Parse ("org.example.app://orders/7"), own));
		Assert.False (DeepLinkUtils.C (context, Android.Net.Uri.Parse ("https://example.org/help"), web));
		Assert.Equal ("org.example.app://orders/7", own.GetString ("deep_link"));
		Assert.Null (web.GetString ("deep_link"));
	}
}
