// Stand-in for the chat SDK's com.sellelio.consumer.sdk.beans.CsatResponse (the SDK can't be had here):
// a survey (CSAT) answer; the binding reads no member of it.
package com.sellelio.consumer.sdk.beans;

public class CsatResponse {
    public CsatResponse() {
    }
}
