// Stand-in for the chat SDK's com.sellelio.consumer.sdk.beans.Message (the SDK can't be had here):
// a chat message holding the values its setters and its Builder store, with the nested Builder,
// MessageType and ReplyTo the binding uses.
package com.sellelio.consumer.sdk.beans;

import com.sellelio.consumer.sdk.beans.fragment.MessageFragment;

import java.util.ArrayList;
import java.util.List;

public class Message {
    public static final int UPLOAD_STATE_PENDING = 0;
    public static final int UPLOAD_STATE_UPLOADED = 1;
    public static final int SOURCE_MOBILE = 2;

    private String alias;
    private long channelId;
    private long conversationId;
    private long createdMillis;
    private long id;
    private MessageInternalMeta internalMeta;
    private long marketingId;
    private List<MessageFragment> messageFragments = new ArrayList<>();
    private int messageType;
    private String messageUserAlias;
    private int messageUserType;
    private boolean read;
    private List<MessageFragment> replyFragments = new ArrayList<>();
    private ReplyTo replyTo;
    private boolean responded;
    private int shouldTranslate;
    private int uploadState;

    public Message() {
    }

    /** Appends a fragment to the message's fragment list. */
    public void addMessageFragment(MessageFragment fragment) {
        if (messageFragments == null) {
            messageFragments = new ArrayList<>();
        }
        messageFragments.add(fragment);
    }

    /** A message counts as uploaded once its upload state is UPLOAD_STATE_UPLOADED. */
    public boolean isUploaded() {
        return uploadState == UPLOAD_STATE_UPLOADED;
    }

    /** A message counts as the user's own when it was sent from the mobile side (SOURCE_MOBILE). */
    public boolean isUserMessage() {
        return messageUserType == SOURCE_MOBILE;
    }

    public String getAlias() { return alias; }
    public void setAlias(String alias) { this.alias = alias; }
    public long getChannelId() { return channelId; }
    public void setChannelId(long channelId) { this.channelId = channelId; }
    public long getConversationId() { return conversationId; }
    public void setConversationId(long conversationId) { this.conversationId = conversationId; }
    public long getCreatedMillis() { return createdMillis; }
    public void setCreatedMillis(long createdMillis) { this.createdMillis = createdMillis; }
    public long getId() { return id; }
    public void setId(long id) { this.id = id; }
    public MessageInternalMeta getInternalMeta() { return internalMeta; }
    public void setInternalMeta(MessageInternalMeta internalMeta) { this.internalMeta = internalMeta; }
    public long getMarketingId() { return marketingId; }
    public void setMarketingId(long marketingId) { this.marketingId = marketingId; }
    public List<MessageFragment> getMessageFragments() { return messageFragments; }
    public void setMessageFragments(List<MessageFragment> messageFragments) { this.messageFragments = messageFragments; }
    public int getMessageType() { return messageType; }
    public void setMessageType(int messageType) { this.messageType = messageType; }
    public String getMessageUserAlias() { return messageUserAlias; }
    public void setMessageUserAlias(String messageUserAlias) { this.messageUserAlias = messageUserAlias; }
    public int getMessageUserType() { return messageUserType; }
    public void setMessageUserType(int messageUserType) { this.messageUserType = messageUserType; }
    public boolean isRead() { return read; }
    public void setRead(boolean read) { this.read = read; }
    public List<MessageFragment> getReplyFragments() { return replyFragments; }
    public void setReplyFragments(List<MessageFragment> replyFragments) { this.replyFragments = replyFragments; }
    public ReplyTo getReplyTo() { return replyTo; }
    public void setReplyTo(ReplyTo replyTo) { this.replyTo = replyTo; }
    public boolean isResponded() { return responded; }
    public void setResponded(boolean responded) { this.responded = responded; }
    public int getShouldTranslate() { return shouldTranslate; }
    public void setShouldTranslate(int shouldTranslate) { this.shouldTranslate = shouldTranslate; }
    public int getUploadState() { return uploadState; }
    public void setUploadState(int uploadState) { this.uploadState = uploadState; }

    /** Collects a message's values; each method stores its value and returns this builder. */
    public static class Builder {
        private final Message message = new Message();

        public Builder() {
        }

        public Builder alias(String alias) { message.setAlias(alias); return this; }
        public Builder channelId(long channelId) { message.setChannelId(channelId); return this; }
        public Builder createdMillis(long createdMillis) { message.setCreatedMillis(createdMillis); return this; }
        public Builder hostConversationId(long conversationId) { message.setConversationId(conversationId); return this; }
        public Builder id(long id) { message.setId(id); return this; }
        public Builder internalMeta(MessageInternalMeta internalMeta) { message.setInternalMeta(internalMeta); return this; }
        public Builder isResponded(boolean responded) { message.setResponded(responded); return this; }
        public Builder marketingId(long marketingId) { message.setMarketingId(marketingId); return this; }
        public Builder messageType(int messageType) { message.setMessageType(messageType); return this; }
        public Builder messageUserAlias(String messageUserAlias) { message.setMessageUserAlias(messageUserAlias); return this; }
        public Builder messageUserType(int messageUserType) { message.setMessageUserType(messageUserType); return this; }
        public Builder read(boolean read) { message.setRead(read); return this; }
        public Builder replyFragments(List<MessageFragment> replyFragments) { message.setReplyFragments(replyFragments); return this; }
        public Builder replyTo(ReplyTo replyTo) { message.setReplyTo(replyTo); return this; }
        public Builder setShouldTranslate(int shouldTranslate) { message.setShouldTranslate(shouldTranslate); return this; }
        public Builder uploadState(int uploadState) { message.setUploadState(uploadState); return this; }

        /** A new message carrying every value given so far. */
        public Message build() {
            Message built = new Message();
            built.alias = message.alias;
            built.channelId = message.channelId;
            built.conversationId = message.conversationId;
            built.createdMillis = message.createdMillis;
            built.id = message.id;
            built.internalMeta = message.internalMeta;
            built.marketingId = message.marketingId;
            built.messageType = message.messageType;
            built.messageUserAlias = message.messageUserAlias;
            built.messageUserType = message.messageUserType;
            built.read = message.read;
            built.replyFragments = message.replyFragments;
            built.replyTo = message.replyTo;
            built.responded = message.responded;
            built.shouldTranslate = message.shouldTranslate;
            built.uploadState = message.uploadState;
            return built;
        }
    }

    /** The kinds of message, each with its int value as stored in a message's messageType. */
    public enum MessageType {
        MESSAGE_TYPE_UNKNOWN(0),
        MESSAGE_TYPE_NORMAL(1),
        MESSAGE_TYPE_CALENDER_INVITE_SENT_BY_AGENT(2),
        MESSAGE_TYPE_CALENDER_INVITE_CANCELLED_BY_USER(3),
        MESSAGE_TYPE_CALENDER_BOOKING_SUCCESS(4),
        MESSAGE_TYPE_CALENDER_BOOKING_FAILURE(5);

        private final int intValue;

        MessageType(int intValue) {
            this.intValue = intValue;
        }

        public int getIntValue() {
            return intValue;
        }

        /** The type whose int value is given; MESSAGE_TYPE_UNKNOWN for a value no type has. */
        public static MessageType getMessageTypeFromIntValue(int intValue) {
            for (MessageType type : values()) {
                if (type.intValue == intValue) {
                    return type;
                }
            }
            return MESSAGE_TYPE_UNKNOWN;
        }
    }

    /** Marks a message as a reply to the message with originalMessageId. */
    public static class ReplyTo {
        private long originalMessageId;

        public ReplyTo() {
        }

        public long getOriginalMessageId() { return originalMessageId; }
        public void setOriginalMessageId(long originalMessageId) { this.originalMessageId = originalMessageId; }
    }
}
