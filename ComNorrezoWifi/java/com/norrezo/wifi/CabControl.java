package com.norrezo.wifi;

import java.io.IOException;
import java.io.InputStream;
import java.net.InetSocketAddress;
import java.net.Socket;

/** The Wi-Fi link to an indicator: a TCP connection to its host and port. */
public final class CabControl {
    private static final int CONNECT_TIMEOUT_MS = 3000;

    private final String host;
    private final int port;
    private volatile Socket socket;

    public CabControl(String host, int port) {
        this.host = host;
        this.port = port;
    }

    /** Connects to the indicator; throws IOException when it cannot be reached. */
    public synchronized void connect() throws IOException {
        if (isConnected()) {
            return;
        }
        Socket s = new Socket();
        try {
            s.connect(new InetSocketAddress(host, port), CONNECT_TIMEOUT_MS);
        } catch (IOException e) {
            s.close();
            throw e;
        }
        socket = s;
        Thread reader = new Thread(() -> read(s), "CabControl " + host + ":" + port);
        reader.setDaemon(true);
        reader.start();
    }

    public boolean isConnected() {
        Socket s = socket;
        return s != null && s.isConnected() && !s.isClosed();
    }

    public synchronized void disconnect() {
        close(socket);
    }

    /** Reads until the indicator closes the connection, so that isConnected reports it. */
    private void read(Socket s) {
        byte[] buffer = new byte[256];
        try (InputStream in = s.getInputStream()) {
            while (in.read(buffer) >= 0) {
            }
        } catch (IOException e) {
            // the socket was closed by disconnect or by the network
        }
        close(s);
    }

    private static void close(Socket s) {
        if (s == null) {
            return;
        }
        try {
            s.close();
        } catch (IOException e) {
            // already closed
        }
    }
}
