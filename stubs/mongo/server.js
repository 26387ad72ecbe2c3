// Stand-in for the MongoDB server: the in-memory CongoDB server of @push.rocks/smartmongo, speaking MongoDB's wire protocol.
import { CongoServer } from '@push.rocks/smartmongo/dist_ts/congodb/index.js';

await new CongoServer({ host: '127.0.0.1', port: 27017 }).start();
