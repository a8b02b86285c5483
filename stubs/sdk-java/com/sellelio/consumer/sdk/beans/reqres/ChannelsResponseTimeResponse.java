// Stand-in for the chat SDK's com.sellelio.consumer.sdk.beans.reqres.ChannelsResponseTimeResponse (the SDK can't be had here):
// the response of the response-time API: the channels' response times, by kind.
package com.sellelio.consumer.sdk.beans.reqres;

import com.sellelio.consumer.sdk.beans.ChannelResponseTime;

import java.util.ArrayList;
import java.util.List;

public class ChannelsResponseTimeResponse {
    private final List<ChannelResponseTime> channelResponseTime = new ArrayList<>();
    private final List<ChannelResponseTime> channelResponseTimesFor7Days = new ArrayList<>();
    private final List<ChannelResponseTime> channelsCustomResponseTimeMessage = new ArrayList<>();
    private final List<ChannelResponseTime> channelsWithAllMembersAway = new ArrayList<>();

    public ChannelsResponseTimeResponse() {
    }

    public List<ChannelResponseTime> getChannelResponseTime() { return channelResponseTime; }
    public List<ChannelResponseTime> getChannelResponseTimesFor7Days() { return channelResponseTimesFor7Days; }
    public List<ChannelResponseTime> getChannelsCustomResponseTimeMessage() { return channelsCustomResponseTimeMessage; }
    public List<ChannelResponseTime> getChannelsWithAllMembersAway() { return channelsWithAllMembersAway; }
}
