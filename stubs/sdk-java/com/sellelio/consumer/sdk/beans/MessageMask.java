// Stand-in for the chat SDK's com.sellelio.consumer.sdk.beans.MessageMask (the SDK can't be had here):
// one masking rule: a regular expression and the text that replaces its matches.
package com.sellelio.consumer.sdk.beans;

public class MessageMask {
    private String regex;
    private String replacementStr;

    public MessageMask() {
    }

    public String getRegex() { return regex; }
    public void setRegex(String regex) { this.regex = regex; }
    public String getReplacementStr() { return replacementStr; }
    public void setReplacementStr(String replacementStr) { this.replacementStr = replacementStr; }
}
