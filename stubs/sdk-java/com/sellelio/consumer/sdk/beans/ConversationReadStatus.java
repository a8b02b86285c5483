// Stand-in for the chat SDK's com.sellelio.consumer.sdk.beans.ConversationReadStatus (the SDK can't be had here):
// how far a conversation of a channel has been read.
package com.sellelio.consumer.sdk.beans;

public class ConversationReadStatus {
    private long channelId;
    private long conversationId;
    private long readUpto;

    public ConversationReadStatus(long channelId, long conversationId) {
        this.channelId = channelId;
        this.conversationId = conversationId;
    }

    public ConversationReadStatus(long channelId, long conversationId, long readUpto) {
        this(channelId, conversationId);
        this.readUpto = readUpto;
    }

    public long getChannelId() { return channelId; }
    public void setChannelId(long channelId) { this.channelId = channelId; }
    public long getConversationId() { return conversationId; }
    public void setConversationId(long conversationId) { this.conversationId = conversationId; }
    public long getReadUpto() { return readUpto; }
    public void setReadUpto(long readUpto) { this.readUpto = readUpto; }
}
