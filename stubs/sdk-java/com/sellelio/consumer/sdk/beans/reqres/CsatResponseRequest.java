// Stand-in for the chat SDK's com.sellelio.consumer.sdk.beans.reqres.CsatResponseRequest (the SDK can't be had here):
// the request that sends a survey (CSAT) answer.
package com.sellelio.consumer.sdk.beans.reqres;

import com.sellelio.consumer.sdk.beans.CsatResponse;

public class CsatResponseRequest {
    private CsatResponse csatResponse;

    public CsatResponseRequest() {
    }

    public CsatResponse getCsatResponse() { return csatResponse; }
    public void setCsatResponse(CsatResponse csatResponse) { this.csatResponse = csatResponse; }
}
