// Stand-in for the chat SDK's com.sellelio.consumer.sdk.beans.ChannelResponseTime (the SDK can't be had here):
// a channel's response time, with the kind of response time it is.
package com.sellelio.consumer.sdk.beans;

public class ChannelResponseTime {
    private long channelId;
    private long responseTime;
    private String customResponseTimeMessage;
    private ResponseTimeType responseTimeType;

    public ChannelResponseTime(long channelId, long responseTime) {
        this.channelId = channelId;
        this.responseTime = responseTime;
    }

    public long getChannelId() { return channelId; }
    public void setChannelId(long channelId) { this.channelId = channelId; }
    public long getResponseTime() { return responseTime; }
    public void setResponseTime(long responseTime) { this.responseTime = responseTime; }
    public String getCustomResponseTimeMessage() { return customResponseTimeMessage; }
    public void setCustomResponseTimeMessage(String message) { this.customResponseTimeMessage = message; }
    public ResponseTimeType getResponseTimeType() { return responseTimeType; }
    public void setResponseTimeType(ResponseTimeType responseTimeType) { this.responseTimeType = responseTimeType; }

    public enum ResponseTimeType {
        CURRENT_AVG,
        LAST_WEEK_AVG,
        CUSTOM_RESPONSE,
        ALL_MEMBERS_AWAY_RESPONSE
    }
}
