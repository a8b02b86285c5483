// Stand-in for the chat SDK's com.sellelio.consumer.sdk.beans.fragment.QuickReplyDropDownFragment (the SDK can't be had here):
// the quick-reply drop-down template; its options go in the DROP_DOWN_OPTIONS section.
package com.sellelio.consumer.sdk.beans.fragment;

public class QuickReplyDropDownFragment extends TemplateFragment {
    public QuickReplyDropDownFragment() {
        super("quick_reply_drop_down");
    }
}
