package com.widget.dorvelix.contact;

public interface OnCountryCodeCallback {
    void OnSelectCountryCallback(String countryName, String number);
}
