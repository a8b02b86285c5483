// Stand-in for the chat SDK's com.sellelio.consumer.sdk.beans.MessageMaskingConfig (the SDK can't be had here):
// the list of message masks.
package com.sellelio.consumer.sdk.beans;

import java.util.LinkedList;

public class MessageMaskingConfig {
    private LinkedList<MessageMask> messageMasks = new LinkedList<>();

    public MessageMaskingConfig() {
    }

    public LinkedList<MessageMask> getMessageMasks() { return messageMasks; }
    public void setMessageMasks(LinkedList<MessageMask> messageMasks) { this.messageMasks = messageMasks; }
}
