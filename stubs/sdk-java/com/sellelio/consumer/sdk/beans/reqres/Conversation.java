// Stand-in for the chat SDK's com.sellelio.consumer.sdk.beans.reqres.Conversation (the SDK can't be had here):
// a conversation listed in a conversations response; the binding reads no member of it.
package com.sellelio.consumer.sdk.beans.reqres;

public class Conversation {
    public Conversation() {
    }
}
