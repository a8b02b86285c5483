// Stand-in for the chat SDK's com.sellelio.consumer.sdk.beans.reqres.ConversationsResponse (the SDK can't be had here):
// the response listing a user's conversations, with its status code.
package com.sellelio.consumer.sdk.beans.reqres;

import java.util.ArrayList;
import java.util.List;

public class ConversationsResponse {
    private List<Conversation> conversations = new ArrayList<>();
    private int statusCode;

    public ConversationsResponse() {
    }

    public List<Conversation> getConversations() { return conversations; }
    public void setConversations(List<Conversation> conversations) { this.conversations = conversations; }
    public int getStatusCode() { return statusCode; }
    public void setStatusCode(int statusCode) { this.statusCode = statusCode; }
}
