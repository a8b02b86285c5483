// Stand-in for the chat SDK's com.sellelio.consumer.sdk.beans.fragment.MessageFragment (the SDK can't be had here):
// the base of every message fragment (template and calendar-event fragments).
package com.sellelio.consumer.sdk.beans.fragment;

public abstract class MessageFragment {
    protected MessageFragment() {
    }
}
